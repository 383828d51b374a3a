// Stand-in for Nancy's HttpUtility and UnclosableStreamWrapper.
using System.IO;
using System.Net;
using System.Text;

namespace Nancy.Helpers
{
    public static class HttpUtility
    {
        /// <summary>
        /// Form encoding: a space becomes '+'.
        /// </summary>
        public static string UrlEncode(string value)
        {
            return WebUtility.UrlEncode(value);
        }

        public static string UrlDecode(string value)
        {
            return WebUtility.UrlDecode(value);
        }

        /// <summary>
        /// Escapes only what may not stand in a URL as it is: spaces, control and non-ASCII
        /// characters, each as the %XX of its UTF-8 bytes.
        /// </summary>
        public static string UrlPathEncode(string value)
        {
            var result = new StringBuilder();
            foreach (var b in Encoding.UTF8.GetBytes(value))
            {
                result.Append(b <= 32 || b >= 127 ? "%" + b.ToString("X2") : ((char)b).ToString());
            }
            return result.ToString();
        }
    }
}

namespace Nancy.IO
{
    /// <summary>
    /// Passes everything to the wrapped stream but leaves it open when closed.
    /// </summary>
    public class UnclosableStreamWrapper : Stream
    {
        private readonly Stream inner;

        public UnclosableStreamWrapper(Stream inner)
        {
            this.inner = inner;
        }

        public override bool CanRead => inner.CanRead;
        public override bool CanSeek => inner.CanSeek;
        public override bool CanWrite => inner.CanWrite;
        public override long Length => inner.Length;
        public override long Position { get => inner.Position; set => inner.Position = value; }
        public override void Flush() => inner.Flush();
        public override int Read(byte[] buffer, int offset, int count) => inner.Read(buffer, offset, count);
        public override long Seek(long offset, SeekOrigin origin) => inner.Seek(offset, origin);
        public override void SetLength(long value) => inner.SetLength(value);
        public override void Write(byte[] buffer, int offset, int count) => inner.Write(buffer, offset, count);
        public override void Close() => inner.Flush();
    }
}
