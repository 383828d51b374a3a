/*
 * Drives the bridge as a native caller would, and serves HTTP on loopback for it to reach.
 * NativeCall lays arguments into a zeroed unmanaged block after a 9-byte reply area. Bridged
 * creates an object through Proxy.Create, then passes the returned int with the type and method
 * names to each Proxy.Invoke. LocalServer serves connections one at a time on a background thread
 * and turns each request into an Exchange that the test's handler answers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web;
using SAP.JalbeVio.WebBridge.Framework;

namespace SAP.JalbeVio.WebBridge.Tests
{
    /// <summary>
    /// Calls the bridge as the native client does: packs the arguments into native memory after the
    /// 9 bytes of the reply, passes the block's address as hex text and reads the reply.
    /// </summary>
    sealed class NativeCall
    {
        /// <summary>
        /// Freed only by the finalizer, so a NativeCall must stay reachable while the bridge uses
        /// its address.
        /// </summary>
        readonly IntPtr data = Marshal.AllocHGlobal(4096);
        int offset = 9;

        public NativeCall(params object[] args)
        {
            // Zeroing keeps the reply flag at 0, so Ok is false unless the bridge writes 1.
            Marshal.Copy(new byte[4096], 0, data, 4096);
            foreach (var arg in args)
            {
                // Strings go as a UInt16 char count and then UTF-16 text, longs as 8 bytes, and
                // anything else is unboxed as a 4-byte int. For example "ab" becomes 02 00 61 00
                // 62 00 on a little-endian machine and moves offset from 9 to 15.
                var bytes = arg is string s ? BitConverter.GetBytes((ushort)s.Length).Concat(Encoding.Unicode.GetBytes(s)).ToArray()
                    : arg is long l ? BitConverter.GetBytes(l)
                    : BitConverter.GetBytes((int)arg);
                Marshal.Copy(bytes, 0, data + offset, bytes.Length);
                offset += bytes.Length;
            }
        }

        ~NativeCall()
        {
            Marshal.FreeHGlobal(data);
        }

        /// <summary>
        /// Uppercase hex, padded to 16 digits in 64-bit processes and 8 in 32-bit ones.
        /// </summary>
        public string Address => data.ToString(IntPtr.Size == 8 ? "X16" : "X8");

        public bool Ok => Marshal.ReadByte(data) == 1;

        /// <summary>
        /// Int and After read the same bytes at offset 1, as 4 and 8 bytes.
        /// </summary>
        public int Int => Marshal.ReadInt32(data, 1);

        public long After => Marshal.ReadInt64(data, 1);

        /// <summary>
        /// A string reply is a pointer to a UInt16 length followed by that many UTF-16 characters.
        /// </summary>
        public string Text
        {
            get
            {
                // Offset 1 holds a pointer written by the bridge; the characters start 2 bytes
                // past it.
                var text = Marshal.ReadIntPtr(data, 1);
                return Marshal.PtrToStringUni(text + 2, (ushort)Marshal.ReadInt16(text));
            }
        }
    }

    /// <summary>
    /// An object made in the bridge by its exported type name, and called by method name.
    /// </summary>
    sealed class Bridged
    {
        readonly string type;
        readonly int hash;

        public Bridged(string name)
        {
            type = "SAP.JalbeVio.WebBridge." + name;
            var call = new NativeCall(type);
            Proxy.Create(call.Address);
            // On failure the reply is read as error text.
            if (!call.Ok) throw new InvalidOperationException(call.Text);
            hash = call.Int;
        }

        public NativeCall Call(string method, params object[] args)
        {
            // Arguments go in the order type, hash, method, then the method's own. The call is
            // returned so the caller can read Ok, Int, After or Text.
            var call = new NativeCall(new object[] { type, hash, method }.Concat(args).ToArray());
            Proxy.Invoke(call.Address);
            return call;
        }
    }

    /// <summary>
    /// A server on 127.0.0.1 that answers each request with what its handler makes of it; plain
    /// sockets, so that it takes a POST without a body as the connectors send it.
    /// </summary>
    sealed class LocalServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose; Url reads back the real port.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public LocalServer(Func<Exchange, string> answer)
        {
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); } catch (Exception) { return; }
                    using (client) Serve(client.GetStream(), answer);
                }
            }) { IsBackground = true }.Start();
        }

        public string Url { get; }

        public void Dispose() => listener.Stop();

        static void Serve(NetworkStream stream, Func<Exchange, string> answer)
        {
            // Reads byte by byte up to the blank line, so no body byte is consumed with the head.
            var head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n")) head.Append((char)stream.ReadByte());
            var lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var exchange = new Exchange { Method = lines[0].Split(' ')[0], Url = new Uri("http://local" + lines[0].Split(' ')[1]) };
            foreach (var line in lines.Skip(1)) exchange.Headers.Add(line);
            if (exchange.Headers["Expect"] != null) Send(stream, "HTTP/1.1 100 Continue\r\n\r\n");
            // No Content-Length means an empty body, so a bodiless POST is read without blocking.
            var body = new byte[int.Parse(exchange.Headers["Content-Length"] ?? "0")];
            for (int read = 0; read < body.Length;) read += stream.Read(body, read, body.Length - read);
            exchange.Body = Encoding.UTF8.GetString(body);

            var reply = answer(exchange) ?? string.Empty;
            // Content-Length counts UTF-8 bytes, not chars.
            Send(stream, "HTTP/1.1 " + exchange.Status + " X\r\nConnection: close\r\nContent-Length: " + Encoding.UTF8.GetByteCount(reply) + "\r\n"
                + string.Concat(exchange.Reply.Select(h => h + "\r\n")) + "\r\n" + reply);
        }

        static void Send(Stream stream, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        public static string Basic(string user, string password) => "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
    }

    sealed class Exchange
    {
        public string Method;
        public Uri Url;
        public readonly WebHeaderCollection Headers = new WebHeaderCollection();
        public string Body;
        public int Status = 200;
        public readonly List<string> Reply = new List<string>();

        public string Path => Url.AbsolutePath;

        public string Query(string name) => HttpUtility.ParseQueryString(Url.Query)[name];

        public string Self => "http://" + Headers["Host"];

        /// <summary>
        /// Only the first '=' splits, so on "a=1; b=2" Cookie("b") gives "2"; absent names give
        /// null.
        /// </summary>
        public string Cookie(string name) => (Headers["Cookie"] ?? string.Empty).Split(';').Select(c => c.Trim().Split(new[] { '=' }, 2)).Where(c => c[0] == name).Select(c => c[1]).FirstOrDefault();

        public void SetCookie(string cookie) => Reply.Add("Set-Cookie: " + cookie + "; path=/");
    }
}
