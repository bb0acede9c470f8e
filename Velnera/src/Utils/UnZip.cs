/*
 * Decompresses byte arrays in memory, either GZip data read through EtractBytesFormStream or the
 * first entry of an archive read with the SevenZip library. Both return null instead of throwing
 * on failure.
 */
using System;

namespace Velnera.Utils {
public class UnZip {
  static object _lock = new object();
  static bool _setLibraryPath = false;

  public static byte[] Decompress(byte[] data) {
    byte[] rtn = null;
    try {
      System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
      System.IO.Stream s = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress);
      rtn = EtractBytesFormStream(s, data.Length);
      s.Close();
      return rtn;
    }
    catch (Exception ex) {
      return null;
    }
  }

  public static System.IO.MemoryStream Decompress2(byte[] data) {
    var rtn = new System.IO.MemoryStream();

    try {
      // If SetLibraryPath throws, the flag stays false and the next call tries again.
      lock (_lock) {
        if (!_setLibraryPath) {
          if (IntPtr.Size == 8) {
            SevenZip.SevenZipBase.SetLibraryPath(System.IO.Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "7z64.dll"));
          }
          else if (IntPtr.Size == 4) {
            SevenZip.SevenZipBase.SetLibraryPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "7z.dll"));
          }
          _setLibraryPath = true;
        }
      }

      using (var extractor = new SevenZip.SevenZipExtractor(new System.IO.MemoryStream(data))) {
        extractor.ExtractFile(0, rtn);
      }
      rtn.Position = 0;
    }
    catch (Exception e) {
      rtn = null;
    }

    return rtn;
  }

  /// <summary>
  /// Grows the buffer by dataBlock+1 bytes per pass, stops when Read returns 0, then trims to the
  /// bytes read. With dataBlock 100 and 250 output bytes, reads of 100, 100, 50 and 0 bring
  /// position to 250.
  /// </summary>
  public static byte[] EtractBytesFormStream(System.IO.Stream zipStream, int dataBlock) {
    try {
      byte[] result = null;
      int position = 0;
      while (true) {
        Array.Resize<byte>(ref result, position + dataBlock + 1);
        int bytesRead = zipStream.Read(result, position, dataBlock);
        if (bytesRead == 0) {
          break;
        }
        position += bytesRead;
      }
      Array.Resize<byte>(ref result, position);
      return result;
    }
    catch (Exception ex) {
      return null;
    }
  }
}
}
