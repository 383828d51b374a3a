/*
 * Copies streams to files and wraps strings or byte arrays in memory streams.
 */
using System;
using System.IO;

namespace BELLERIA.Data.Adapter
{
    class StreamHelper
    {
        /// <summary>
        /// Rewinds s first, so s must be seekable. Copies in 64 KB chunks and overwrites any
        /// existing file.
        /// </summary>
        public static void SaveToFile(Stream s, String filePath)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                Byte[] bytes = new byte[65536];
                s.Seek(0, SeekOrigin.Begin);
                int numByteRead = 0;
                while ((numByteRead = s.Read(bytes, 0, bytes.Length)) > 0)
                {
                    fs.Write(bytes, 0, numByteRead);
                }
            }
        }

        /// <summary>
        /// Encodes as UTF-16 little-endian without a byte order mark. As with ReadBytes, the stream
        /// is left positioned at its end, so readers must seek to 0 first.
        /// </summary>
        public static Stream ReadString(String strContent)
        {
            MemoryStream s = new MemoryStream();
            Byte[] bits = System.Text.Encoding.Unicode.GetBytes(strContent);
            s.Write(bits, 0, bits.Length);
            return s;
        }

        public static Stream ReadBytes(byte[] bytes)
        {
            MemoryStream s = new MemoryStream();
            s.Write(bytes, 0, bytes.Length);
            return s;
        }
    }
}
