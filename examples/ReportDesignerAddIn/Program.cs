using System;
using System.IO;
using System.Reflection;
using BusinessObjects.CrystalReports.DotNetExternalCommand;

namespace ReportDesignerAddIn
{
    /// <summary>
    /// Does the report designer's part for its external-command add-ins: loads the command dll,
    /// creates its ICommandDll, lists its commands, and runs each on the open report, as a user
    /// choosing them one after the other; the add-in's own dialogs ask for the rest.
    /// Arguments: the report file, then the add-in dll (talsaFen.dll beside this program).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string report = Path.GetFullPath(args.Length > 0 ? args[0] : "Invoice.rpt");
            string dll = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "talsaFen.dll");
            ICommandDll addIn = null;
            foreach (Type type in Assembly.LoadFrom(dll).GetExportedTypes())
            {
                if (typeof(ICommandDll).IsAssignableFrom(type) && !type.IsAbstract)
                {
                    addIn = (ICommandDll)Activator.CreateInstance(type);
                }
            }
            if (addIn == null || addIn.initialize(1) != 0)
            {
                Console.Error.WriteLine("No command dll in " + dll);
                return 1;
            }
            Console.WriteLine(addIn.getDisplayName());
            ICommand[] commands = addIn.getAllCommands();
            foreach (ICommand command in commands)
            {
                Console.WriteLine("{0,3} {1}: {2}", command.getCommandID(), command.getDisplayName(), command.getDescription());
            }
            foreach (ICommand command in commands)
            {
                try
                {
                    int result = addIn.doCommand(command.getCommandID(), new object[] { report });
                    Console.WriteLine("{0}: {1}", command.getDisplayName(), result);
                }
                catch (DotNetExternalCommandException e)
                {
                    Console.WriteLine("{0} failed: {1}", command.getDisplayName(), e.Message);
                }
            }
            addIn.terminate();
            return 0;
        }
    }
}
