/*
 * Extracts a zip archive into a target directory with SharpZipLib, reading entries in order,
 * creating subdirectories as needed and overwriting existing files. The result is one of three
 * strings: the name of the last root-level file, a single space if there was none, or "1; "
 * followed by the message on error.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;

namespace Velnera.Utils {
public class UnZipFile {
  public static string unZipFile(string TargetFile, string fileDir) {
    // 读入需要解压缩的文件
    return unZipFile(File.OpenRead(TargetFile.Trim()), fileDir);
  }
  /// <summary>
  /// Closes the stream in every case, and the path overload relies on this to release the file it
  /// opened.
  /// </summary>
  public static string unZipFile(System.IO.Stream stream, string fileDir) {
    string retfileName = " ";
    FileStream streamWriter = null;
    try {
      // 读入需要解压缩的文件
      ZipInputStream zipStream = new ZipInputStream(stream);
      ZipEntry theEntry;

      string DirPath = fileDir;
      string frontName = " ";
      // 读出压缩文件中的每一个文件并解压缩
      while ((theEntry = zipStream.GetNextEntry()) != null) {
        // 跳过解压后不在目标路径之内的文件
        if (!IsWithinDirectory(fileDir, theEntry.Name)) {
          continue;
        }
        // Keeps only the first directory segment with its trailing backslash; for example,
        // directory a\b gives a\.
        frontName = Path.GetDirectoryName(theEntry.Name);
        if (frontName.IndexOf("\\") >= 0) {
          frontName = frontName.Substring(0, frontName.IndexOf("\\") + 1);
        }
        // 获得压缩文件中的目录名和文件名
        string directoryName = Path.GetDirectoryName(theEntry.Name);
        string fileName = Path.GetFileName(theEntry.Name);
        // 如果压缩文件中有目录名，则在指定的目标路径中检查目录是否存在，若不存在则创建一个,若存在则跳过
        if (directoryName != "") {
          DirPath = fileDir + "\\" + directoryName;
          if (!Directory.Exists(DirPath)) {
            Directory.CreateDirectory(DirPath); //已经包含判断了
          }
        }

        // 判断文件路径是否是以“/”结束，如果是，则表示为空文件夹，跳过，否则当文件全路径写入时，因目录不存在而报错
        else if (directoryName == "" && fileName != "") {
          DirPath = fileDir;
          retfileName = fileName;
        }
        else if (directoryName != " " && fileName != "" && directoryName.IndexOf("\\") > 0) {
          DirPath = fileDir + "\\" + directoryName;
        }

        if (directoryName == frontName) {
          DirPath = fileDir + "\\" + frontName;
        }
        // 否则创建一个新文件，并将压缩包中的文件写入，然后关闭
        if (fileName != String.Empty) {
          streamWriter = File.Create(DirPath + "\\" + fileName);

          int size = 2048;
          byte[] data = new byte[2048];

          while (true) {
            size = zipStream.Read(data, 0, data.Length);
            if (size > 0)
              streamWriter.Write(data, 0, size);
            else
              break;
          }

          streamWriter.Close();
        }
      }

      zipStream.Close();
      return retfileName;
    }
    catch (Exception e) {
      return "1; " + e.Message;
    }
    finally {
      // Closes what an error left open; closing again after success does no harm.
      if (streamWriter != null)
        streamWriter.Close();
      stream.Close();
    }
  }

  /// <summary>
  /// Compares fully resolved paths, ignoring case, against the base with a trailing separator. With
  /// base C:\out, entry ..\x.txt resolves to C:\x.txt, which does not start with C:\out\.
  /// </summary>
  private static bool IsWithinDirectory(string baseDir, string entryName) {
    string root = Path.GetFullPath(baseDir + "\\");
    string target = Path.GetFullPath(baseDir + "\\" + entryName);
    return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
  }
}
}
