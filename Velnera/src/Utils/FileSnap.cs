/*
 * Pulls a bitmap preview out of a file at positions read from the file itself, rebuilds it as a
 * standalone BMP in memory, returns it as an Image and also saves a 500×300 JPEG copy to savePath.
 * A 14-byte bitmap file header is filled in BITMAPFILEHEADER and written ahead of the raw bitmap
 * block. GDI+ then decodes the result, and the decoded image is copied into a Bitmap so it does
 * not depend on the memory stream. The method returns null and writes nothing when the preview
 * format byte is not recognised.
 */
using System;
using System.Drawing;
using System.IO;

namespace Velnera.Utils
{
    /// <summary>
    /// 文件图片预览处理类
    /// </summary>
    public class FileSnap
    {
        /// <summary>
        /// The fields are written one at a time, in the order shown, instead of marshalling the
        /// struct. This keeps the header at exactly 2+4+2+2+4 = 14 bytes, with none of the padding
        /// the in-memory layout would add.
        /// </summary>
        private struct BITMAPFILEHEADER
        {
            public Int16 bfType;
            public Int32 bfSize;
            public Int16 bfReserved1;
            public Int16 bfReserved2;
            public Int32 bfOffBits;
        }

        //将图片保存在物理路径上加载到datatable上的方式
        public static System.Drawing.Image GetDwgImageAndSave(string FileName,string savePath)
        {
            if (!File.Exists(FileName))
                throw new FileNotFoundException("文件没有被找到");
            Image img1 = null;
            FileStream MyFileStream = null;
            try
            {
                MyFileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                BinaryReader MyBinaryReader = new BinaryReader(MyFileStream);
                // The 32-bit value at 0xD gives the preview section's position, and the byte 30
                // past that position selects the data format.
                MyFileStream.Seek(0xD, SeekOrigin.Begin);

                // 取图象信息区的偏移量  
                Int32 imageSectionOffset = MyBinaryReader.ReadInt32();
                MyFileStream.Seek(imageSectionOffset + 30, SeekOrigin.Begin);
                // 获取数据格式  
                int dataFormat = MyBinaryReader.ReadByte();
                // Only format bytes 1, 2 and 3 are handled; any other value skips decoding and
                // saving, so img1 stays null.
                if ((dataFormat == 1) || (dataFormat == 2) || (dataFormat == 3))
                {
                    // 取数据偏移量,数据长度
                    Int32 dataOffset = MyBinaryReader.ReadInt32();
                    Int32 dataLength = MyBinaryReader.ReadInt32();
                    // The data block starts with a BITMAPINFOHEADER, and its 16-bit field 14 bytes
                    // in is the bits-per-pixel count.
                    MyFileStream.Seek(14 + dataOffset, SeekOrigin.Begin);
                    // 取数据比特数/像素  
                    int pixel = MyBinaryReader.ReadInt16();
                    MyFileStream.Seek(dataOffset, SeekOrigin.Begin);
                    // 取数据  
                    byte[] imageData = MyBinaryReader.ReadBytes(dataLength);

                    MyBinaryReader.Close();
                    MyFileStream.Close();
                    // 32x32  
                    BITMAPFILEHEADER bfh;
                    bfh.bfType = 0x4d42;
                    // At 8 bits per pixel or fewer, a palette of 2^bits four-byte entries sits
                    // between the 54 header bytes and the pixels. Example: 8 bpp with dataLength
                    // 3000 gives bfSize 54 + 1024 + 3000 = 4078 and bfOffBits 1078. At 24 bpp the
                    // same data gives bfSize 3054 and bfOffBits 54.
                    if (pixel < 9)
                        bfh.bfSize = 54 + 4 * System.Convert.ToInt32(Math.Pow(2.0, pixel)) + dataLength;
                    else
                        bfh.bfSize = 54 + dataLength;
                    bfh.bfReserved1 = 0;
                    bfh.bfReserved2 = 0;
                    bfh.bfOffBits = bfh.bfSize - dataLength;

                    System.IO.MemoryStream MyMemoryStream = new System.IO.MemoryStream();
                    BinaryWriter bw = new BinaryWriter(MyMemoryStream);

                    bw.Write(bfh.bfType);
                    bw.Write(bfh.bfSize);
                    bw.Write(bfh.bfReserved1);
                    bw.Write(bfh.bfReserved2);
                    bw.Write(bfh.bfOffBits);
                    bw.Write(imageData);
                    MyMemoryStream.Seek(0, SeekOrigin.Begin);

                    // A copy, so the image outlives the stream closed below.
                    using (Image fromStream = Image.FromStream(MyMemoryStream))
                        img1 = new Bitmap(fromStream);

                    // The preview is stretched to a fixed 500×300 canvas, ignoring its own aspect
                    // ratio, before being saved as JPEG.
                    Bitmap newBitmap = new Bitmap(500, 300);
                    Graphics newGraph = System.Drawing.Graphics.FromImage(newBitmap);
                    newGraph.Clear(Color.Transparent);
                    newGraph.DrawImage(img1, 0, 0, 500, 300);
                    newBitmap.Save(savePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                    newGraph.Dispose();
                    newBitmap.Dispose();

                    bw.Close();
                    MyMemoryStream.Close();
                }
                return img1;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // This covers the error paths; on success the stream was already closed, and
                // closing a FileStream a second time has no effect.
                if (MyFileStream != null)
                    MyFileStream.Close();
            }
        }
    }
}
