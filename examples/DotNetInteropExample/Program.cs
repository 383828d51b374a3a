// Example: what a caller of DotNetInterop does - describe a static .NET call in <dotnetcall> XML,
// hand the bytes to LoadDotNetAssembly.Loader and print the XML it returns.
using System;
using System.Security;
using System.Text;
using DotNetInterop;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.WriteLine("usage: DotNetInteropExample.exe <assembly path> <type> <method> [<dataType>:<value> ...]");
            return 2;
        }

        StringBuilder inbound = new StringBuilder();
        inbound.AppendFormat("<dotnetcall><Assembly path=\"{0}\" title=\"{1}\"/><Function name=\"{2}\"/><ParameterList>",
            SecurityElement.Escape(args[0]), SecurityElement.Escape(args[1]), SecurityElement.Escape(args[2]));
        for (int i = 3; i < args.Length; i++)
        {
            string[] parameter = args[i].Split(new[] { ':' }, 2);
            inbound.AppendFormat("<Parameter dataType=\"{0}\"><Value>{1}</Value></Parameter>",
                SecurityElement.Escape(parameter[0]), SecurityElement.Escape(parameter[1]));
        }
        inbound.Append("</ParameterList></dotnetcall>");

        byte[] outbound = new LoadDotNetAssembly().Loader(Encoding.UTF8.GetBytes(inbound.ToString()));
        Console.WriteLine(Encoding.Unicode.GetString(outbound));
        return 0;
    }
}
