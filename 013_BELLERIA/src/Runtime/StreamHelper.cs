/*
 * Moves data between streams, strings, byte arrays and files, and maps integer code ids to
 * Encoding objects, including several ids from 65001 upward that are not code pages.
 */
namespace BELLERIA.Runtime {
    using System.IO;
    using System.Text;

    public class StreamHelper {
        /// <summary>
        /// Creates or truncates the file and copies the whole stream from its start in 64 KB
        /// blocks. The stream must support seeking.
        /// </summary>
        public static void SaveToFile(Stream s, string filePath) {
            using( FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write) ) {
                byte[] buffer = new byte[65536];

                s.Seek(0L, SeekOrigin.Begin);
                int read = 0;
                while( (read = s.Read(buffer, 0, buffer.Length)) > 0 ) {
                    fs.Write(buffer, 0, read);
                }

            }
        }

        /// <summary>
        /// 转换Stream为文件.
        /// </summary>
        /// <param name="s">数据流</param>
        /// <param name="filePath">Path of xml's file.</param>
        /// <param name="encoding">Encoding do save string.</param>
        public static void SaveToFile(Stream s, string filePath, Encoding encoding) {
            // A null or empty stream writes nothing and creates no file.
            if( s == null || s.Length <= 0 ) {
                return;
            }

            using( TextWriter tw = new StreamWriter(filePath, false, encoding) ) {
                byte[] buffer = new byte[s.Length];
                byte[] preambleBuffer = new byte[3];
                // Skips a leading UTF-8 byte order mark (EF BB BF) if there is one; otherwise it
                // rewinds to 0. The check reads from the stream's current position.
                if( s.Length >= 3 ) {
                    s.Read(preambleBuffer, 0, 3);

                    if( preambleBuffer[0] != 0xEF || preambleBuffer[1] != 0xBB || preambleBuffer[2] != 0xBF ) {
                        s.Position = 0;
                    }
                }

                int read = 0;
                while( (read = s.Read(buffer, 0, buffer.Length)) > 0 ) {
                    // The buffer is as long as the stream, so the content is decoded as UTF-8 in
                    // one block and then written out in the requested encoding.
                    string v = Encoding.UTF8.GetString(buffer, 0, read);
                    tw.Write(v.ToCharArray());
                }
            }
        }

        /// <param name="strContent">Content as string.</param>
        public static Stream ReadString(string strContent) {
            // The stream is left positioned at its end, unlike ReadBytes, which rewinds to 0.
            MemoryStream ms = new MemoryStream();
            byte[] buffer = Encoding.UTF8.GetBytes(strContent);
            ms.Write(buffer, 0, buffer.Length);
            return ms;
        }

        public static Stream ReadBytes(byte[] bytes) {
            MemoryStream ms = new MemoryStream();
            ms.Write(bytes, 0, bytes.Length);
            ms.Seek(0L, SeekOrigin.Begin);
            return ms;
        }

        /// <summary>
        /// 获取编码对象 <code>Encoding</code> .
        /// </summary>
        /// <param name="encode">Code id.</param>
        /// <returns></returns>
        public static Encoding GetEncoding(int encode) {
            Encoding encoding = null;
            // Ids below 60000 are passed to Encoding.GetEncoding, with 1255 replaced by 862 first.
            // Ids from 60000 up map as follows: 65001 is UTF-8 with BOM, 65002 is UTF-8 without
            // BOM, 70000 and 70002 are UTF-16 little-endian with BOM, and 70001 is UTF-16
            // big-endian with BOM. Any other id returns null.
            if( encode < 60000 ) { //Reserved
                if( encode == 1255 )
                    encode = 862;
                encoding = Encoding.GetEncoding(encode);
            } else if( encode == 65001 )
                encoding = new UTF8Encoding(true);
            else if( encode == 65002 )
                encoding = new UTF8Encoding(false);
            else if( encode == 70000 )
                encoding = new UnicodeEncoding(false, true);
            else if( encode == 70001 )
                encoding = new UnicodeEncoding(true, true);
            else if( encode == 70002 )
                encoding = new UnicodeEncoding(false, true);
            return encoding;
        }
    }
}
