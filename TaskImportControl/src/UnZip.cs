/*
 * Inflates gzip bytes by reading the decompressing stream in blocks as large as the compressed
 * input, growing one buffer until the stream ends. Both methods return null if anything throws.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace TaskImportControl
{
    public class UnZip
    {
        public static byte[] Decompress(byte[] data)
        {
            try
            {
                MemoryStream ms = new MemoryStream(data);
                Stream Decompressedstream = new GZipStream(ms, CompressionMode.Decompress);
                byte[] DecompressBuffer = EtractBytesFormStream(Decompressedstream, data.Length);
                Decompressedstream.Close();
                return DecompressBuffer;
            }
            catch
            {
                return null;
            }
        }

        public static byte[] EtractBytesFormStream(Stream zipStream, int dataBlock)
        {
            try
            {
                byte[] buffer = null;
                int read = 0;
                while (true)
                {
                    // Makes room for one more full block. For example, with a block of 10 and
                    // reads of 10, 4, then 0, the buffer grows to 11, 21, then 25 before it is
                    // trimmed to 14.
                    Array.Resize(ref buffer, read + dataBlock + 1);
                    int n = zipStream.Read(buffer, read, dataBlock);
                    if (n == 0) break;
                    read += n;
                }
                // Trims the spare space so the length equals the bytes read.
                Array.Resize(ref buffer, read);
                return buffer;
            }
            catch
            {
                return null;
            }
        }
    }
} 
