// Plays the native client that hosts SAP.JalbeVio.WebBridge: it calls the entry points
// Proxy.Create and Proxy.Invoke by name, as static int F(string) methods, with the address of a
// packed buffer, and reads the replies the bridge writes at its start. A listener on 127.0.0.1
// stands for the integration server that the B1i connector signs in to.
using System;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

static class Program
{
    const string Password = "secret";

    static int Main(string[] args)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:18431/");
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                var context = listener.GetContext();
                var expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("en-US\\manager\\SBODEMO:" + Password));
                context.Response.StatusCode = context.Request.Headers["Authorization"] == expected ? 200 : 401;
                context.Response.Close();
            }
        }) { IsBackground = true }.Start();

        var connector = "SAP.JalbeVio.WebBridge.B1iConnector";
        var hash = BitConverter.ToInt32(Call("Create", connector), 1);
        var login = Call("Invoke", connector, hash, "Login", "http://127.0.0.1:18431/B1iXcellerator", "SBODEMO", "manager", args.FirstOrDefault() ?? Password, 3, "", 30);
        Console.WriteLine("B1i login: " + BitConverter.ToInt32(login, 1));

        var helper = "SAP.JalbeVio.WebBridge.HttpHelper";
        var encoded = Call("Invoke", helper, BitConverter.ToInt32(Call("Create", helper), 1), "UrlEncode", "a b&c");
        var text = new IntPtr(BitConverter.ToInt64(encoded, 1));
        Console.WriteLine("UrlEncode: " + Marshal.PtrToStringUni(text + 2, Marshal.ReadInt16(text)));
        return 0;
    }

    /// <summary>
    /// Packs the arguments after the 9 reply bytes (a string as its UInt16 length and UTF-16
    /// characters), calls the entry point with the buffer's address in hex and returns the reply.
    /// </summary>
    static byte[] Call(string entryPoint, params object[] args)
    {
        var packed = new byte[9].Concat(args.SelectMany(a => a is string s
            ? BitConverter.GetBytes((ushort)s.Length).Concat(Encoding.Unicode.GetBytes(s))
            : BitConverter.GetBytes((int)a))).ToArray();
        var buffer = Marshal.AllocHGlobal(packed.Length);
        Marshal.Copy(packed, 0, buffer, packed.Length);
        Type.GetType("SAP.JalbeVio.WebBridge.Framework.Proxy, SAP.JalbeVio.WebBridge").GetMethod(entryPoint).Invoke(null, new object[] { buffer.ToString("X16") });
        var reply = new byte[9];
        Marshal.Copy(buffer, reply, 0, 9);
        Marshal.FreeHGlobal(buffer);
        return reply;
    }
}
