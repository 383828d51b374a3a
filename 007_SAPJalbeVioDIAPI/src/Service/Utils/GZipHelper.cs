/*
 * Converts text to and from a base64-encoded GZip form. Compress gzips the UTF-8 bytes in memory
 * and base64-encodes them, and Decompress undoes those steps in reverse order. Both reject null or
 * empty input up front. Any later failure, such as bad base64 or corrupt GZip data, is wrapped in
 * SAPbobsException with code 0, and the original exception is kept as the inner cause.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace SAP.JalbeVio.DIAPI.Service.Utils
{
    public sealed class GZipHelper
    {
        /// <summary>
        /// Chunk size for each decompression read; it limits a single read, not the total output
        /// size.
        /// </summary>
        private static readonly int DefaultBufferSize = 4 * 1024;

        /// <summary>
        /// This method will compress the payload passed into it. Uses GZip compression algorithm
        /// </summary>
        /// <param name="payload">Payload to be compressed</param>
        /// <returns>Compressed and based64 encoded payload</returns>
        public static string Compress(string payload)
        {
            // This check sits outside the try, so its exception reaches the caller as is instead
            // of being rewrapped as a compression failure.
            if (string.IsNullOrEmpty(payload))
                throw new SAPbobsException(0, "Input payload cannot be null or empty", new ArgumentException("payload"));
            try
            {
                string compPayload = null;
                byte[] rawPayload = Encoding.UTF8.GetBytes(payload);

                using (MemoryStream memStream = new MemoryStream())
                {
                    using (GZipStream gzipStream = new GZipStream(memStream, CompressionMode.Compress))
                    {
                        gzipStream.Write(rawPayload, 0, rawPayload.Length);
                    }
                    // ToArray runs only after the inner using has disposed the GZipStream, which
                    // writes the final block and footer; ToArray still works on the now-closed
                    // MemoryStream.
                    compPayload = Convert.ToBase64String(memStream.ToArray());
                }

                return compPayload;
            }
            catch (Exception ex)
            {
                throw new SAPbobsException(0, "Failed to compress the payload", ex);
            }
        }

        /// <summary>
        /// This method will decompress the provided string. Decompress follows GZip algorithm after decoding the base64 string 
        /// </summary>
        /// <param name="payload">Payload string to be decompressed</param>
        /// <returns>Decompressed payload string</returns>
        public static string Decompress(string payload)
        {
            if (string.IsNullOrEmpty(payload))
                throw new SAPbobsException(0, "Input payload cannot be null or empty", new ArgumentException("payload"));
            try
            {
                string decompPayload = null;
                // Collects output across reads and grows as needed, because the decompressed size
                // is unknown in advance.
                MemoryStream resultStream = new MemoryStream();
                byte[] compPayload = Convert.FromBase64String(payload);

                using (MemoryStream memStream = new MemoryStream(compPayload))
                {
                    using (GZipStream gzipStream = new GZipStream(memStream, CompressionMode.Decompress))
                    {
                        byte[] buffer = new byte[DefaultBufferSize];
                        int count;

                        // Read returns 0 only at the end of the data, and each partial count is
                        // copied; for example, 10,000 bytes may arrive as 4096, 4096 and 1808.
                        while ((count = gzipStream.Read(buffer, 0, DefaultBufferSize)) != 0)
                        {
                            resultStream.Write(buffer, 0, count);
                        }
                    }
                }

                decompPayload = Encoding.UTF8.GetString(resultStream.ToArray());
                return decompPayload;
            }
            catch (Exception ex)
            {
                throw new SAPbobsException(0, "Failed to decompress the payload", ex);
            }
        }
    }
}
