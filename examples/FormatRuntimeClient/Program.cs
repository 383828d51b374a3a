// Example: what the ERP client does with the format runtime it creates over COM - load a format
// package (or a legacy bank format project), set the display language, give each mapping its input
// file, execute and validate, and write the output file.
using System;
using System.IO;
using BELLERIA.Runtime;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.WriteLine("usage: FormatRuntimeClient.exe <format package or .bfp> <input file> [<client language code> [<output folder>]]");
            return 2;
        }
        // Windows gives every process a temp variable; the runtime keeps its working files there.
        foreach (string name in new[] { "temp", "TEMP" })
            if (Environment.GetEnvironmentVariable(name) == null)
                Environment.SetEnvironmentVariable(name, Path.GetTempPath());

        FlowInstance flow = new FlowManager().GetInstance(File.ReadAllBytes(args[0]), false);
        Console.WriteLine("Format \"{0}\", category {1}", flow.GetProperty("name"), flow.GetProperty("category"));
        if (args.Length > 2)
            flow.SetDisplayLanguageUsingB1Language(int.Parse(args[2]));
        try
        {
            foreach (MappingInstance mapping in flow.GetMappingInstances())
            {
                foreach (XMLTreeInstance input in mapping.GetTreeInstances())
                    Print(input.Name, input.SetContentFromFilePath(Path.GetFullPath(args[1]), false));
                Print("mapping", mapping.ExecuteAndValidate());
                mapping.SetOutputPath(args.Length > 3 ? args[3] : Directory.GetCurrentDirectory());
                Console.WriteLine("Output written to {0}", mapping.GetOutputTempFilePath());
            }
        }
        finally
        {
            flow.Clean();
        }
        return 0;
    }

    static void Print(string source, ValidateMessage[] messages)
    {
        foreach (ValidateMessage message in messages)
            Console.WriteLine("{0}: [{1}] {2}", source, message.GetSeverity(), message.GetText());
    }
}
