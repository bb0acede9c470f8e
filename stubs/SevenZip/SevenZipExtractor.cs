// Stands in for SevenZipSharp (the SevenZip wrapper over the native 7z library): the native
// library path and extracting one entry of an archive from a stream. SharpCompress reads the
// archive, so no native library is loaded.
using System;
using System.IO;
using System.Linq;
using SharpCompress.Archives;
using SharpCompress.Archives.SevenZip;

namespace SevenZip
{
    public abstract class SevenZipBase
    {
        internal static string LibraryPath;

        public static void SetLibraryPath(string libraryPath)
        {
            LibraryPath = libraryPath;
        }
    }

    public sealed class SevenZipExtractor : SevenZipBase, IDisposable
    {
        private readonly SevenZipArchive archive;

        public SevenZipExtractor(Stream archiveStream)
        {
            archive = SevenZipArchive.Open(archiveStream);
        }

        // index counts every entry of the archive, folders too.
        public void ExtractFile(int index, Stream stream)
        {
            var entries = archive.Entries.ToList();
            if (index < 0 || index >= entries.Count)
            {
                throw new ArgumentOutOfRangeException("index", "Index must be less than " + entries.Count + ".");
            }
            entries[index].WriteTo(stream);
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }
}
