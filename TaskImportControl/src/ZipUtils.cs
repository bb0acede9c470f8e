/*
 * Turns DataSets and strings into compressed forms and back. A DataSet is wrapped in a
 * DataSetSurrogate, binary-serialized, then GZip-compressed by Compress(byte[]); UnZipbuffer
 * reverses this, passing the bytes to UnZip.Decompress before deserializing. Strings take a
 * separate path: UTF-16 bytes are BZip2-compressed and Base64-encoded, and DeCompress undoes those
 * steps in reverse. The two formats are not interchangeable, so data packed one way must be
 * unpacked the matching way. CreateStringFromDS joins the first column of the first table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.BZip2;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TaskImportControl
{
	/// <summary>
	/// Description of ZipUtils.
	/// </summary>
	public class ZipUtils
	{
        public ZipUtils()
		{

		}

        public static byte[] Compress(byte[] data)
        {

            //读取正常数据到内存流
            MemoryStream CompressMemoryStream = new MemoryStream();
            //压缩源数据流
            Stream CompressStream = new GZipStream(CompressMemoryStream, CompressionMode.Compress, true);
            //写入数据到压缩流
            CompressStream.Write(data, 0, data.Length);
            // Closing the GZip stream writes its final block and footer; the leaveOpen flag of
            // true keeps the memory stream usable afterwards.
            CompressStream.Close();
            // Writing left the position at the end, so it is rewound before the compressed bytes
            // are read back.
            CompressMemoryStream.Position = 0;
            //读取压缩后源数据
            byte[] CompressBuffer = new byte[CompressMemoryStream.Length];
            CompressMemoryStream.Read(CompressBuffer, 0, int.Parse(CompressMemoryStream.Length.ToString()));

            return CompressBuffer;
        }

        public static byte[] Zipbuffer(DataSet DS)
        {
            DataSetSurrogate dss = new DataSetSurrogate(DS);
            BinaryFormatter BF = new BinaryFormatter();
            MemoryStream MS = new MemoryStream();
            //由实体类生产的二进制流
            BF.Serialize(MS, dss);
            byte[] srcBytes = MS.ToArray();
            byte[] ZipBytes = Compress(srcBytes);
            return ZipBytes;
        }

        public static DataSet UnZipbuffer(byte[] zipBuffer)
        {
            byte[] sourceBuffer = UnZip.Decompress(zipBuffer);
            BinaryFormatter BF = new BinaryFormatter();
            // The bytes must hold a serialized DataSetSurrogate, as produced by Zipbuffer.
            DataSetSurrogate ser = BF.Deserialize(new MemoryStream(sourceBuffer)) as DataSetSurrogate;
            DataSet MyDS = ser.ConvertToDataSet();
            return MyDS;
        }

        #region 字符串压缩

        /// <summary>
		/// 压缩字符串
		/// </summary>
		/// <param name="uncompressedString"></param>
		/// <returns></returns>
		public static string Compress(string uncompressedString)
		{
			byte[] bytData = System.Text.Encoding.Unicode.GetBytes(uncompressedString);
			MemoryStream ms = new MemoryStream();
			Stream s = new BZip2OutputStream(ms);
			s.Write(bytData, 0, bytData.Length);
			// Close flushes the last BZip2 block into the memory stream; ToArray still works after
			// the stream is closed.
			s.Close();

			byte[] compressedData = ms.ToArray();

			return Convert.ToBase64String(compressedData, 0, compressedData.Length);
		}

		/// <summary>
		/// 解压缩
		/// </summary>
		/// <param name="compressedString"></param>
		/// <returns></returns>
		public static string DeCompress(string compressedString)
		{
			System.Text.StringBuilder uncompressedString=new System.Text.StringBuilder();
			int totalLength=0;

			byte[] bytInput = Convert.FromBase64String(compressedString);

			byte[] writeData=new byte[4096];
			Stream s = new BZip2InputStream(new MemoryStream(bytInput));
			while (true)
			{
				// Read returns 0 once the BZip2 data is exhausted, which ends the loop.
				int size=s.Read(writeData, 0, writeData.Length);
				if (size>0)
				{
					totalLength+=size;
					uncompressedString.Append(System.Text.Encoding.Unicode.GetString(writeData,0,size));
				}
				else
				{
					break;
				}
			}
			s.Close();
			return uncompressedString.ToString();
		}

        #endregion

        public static string CreateStringFromDS(DataSet ds)
        {
            string str = "";
            // Only the first table is read, so the DataSet must contain at least one table.
            DataTable DT = ds.Tables[0];
            for (int count = 0; count < DT.Rows.Count; count++)
            {
                // Every value is prefixed with a space, so first-column values "a" and "b" give "
                // a b", and an empty table gives "".
                str = str + " " + DT.Rows[count][0].ToString();
            }
            return str;
        }

	}
}
