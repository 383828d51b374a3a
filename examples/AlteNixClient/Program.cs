using System;
using System.IO;
using System.Threading;
using SAPbouiCOM;

namespace AlteNixClient
{
    /// <summary>
    /// Plays the ERP client for the script engine add-on: connects to the company database
    /// (B1_DB_SERVER, B1_DB_NAME, B1_DB_USER, B1_DB_PASSWORD; by default 127.0.0.1:3306, SBODEMO,
    /// b1, b1) and runs the add-on on a thread of this process; the add-on reads its connection
    /// string from the command line, this program's first argument. The landscape server's address
    /// goes into a registry folder beside this program.
    /// Then it does what a user does: adds a script bound to a form type in the script manager,
    /// writes it in the script editor, saves it to the landscape server, and opens such a form.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(folder, "registry"));
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\SAP\SAP Manage", "SLDAddress", "http://127.0.0.1/sld/sld.svc");
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp"));

            SAPbobsCOM.Company company = new SAPbobsCOM.CompanyClass
            {
                Server = Setting("B1_DB_SERVER", "127.0.0.1:3306"),
                CompanyDB = Setting("B1_DB_NAME", "SBODEMO"),
                DbUserName = Setting("B1_DB_USER", "b1"),
                DbPassword = Setting("B1_DB_PASSWORD", "b1")
            };
            if (args.Length != 1 || company.Connect() != 0)
            {
                Console.WriteLine("Usage: AlteNixClient.exe <connection string>, with the company database running: " + company.GetLastErrorDescription());
                return 1;
            }
            ApplicationClass client = new ApplicationClass(company, args[0]);
            Thread addOn = new Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(folder, "AlteNix.exe")));
            addOn.SetApartmentState(ApartmentState.STA);
            addOn.IsBackground = true;
            addOn.Start();
            // The add-on starts in its type initializer: once its menus are there, it is inside it,
            // and reading its interpreter waits for the rest (the start-up scripts).
            for (int i = 0; i < 300 && !client.Menus.Exists("ScriptMgr"); i++)
            {
                Thread.Sleep(100);
            }
            Type.GetType("AlteNix.IEPMain, AlteNix").GetField("interpreter").GetValue(null);
            Console.WriteLine("Add-on started, menu " + ((MenuItemClass)client.Menus.Item("Extension")).String);

            client.ActivateMenuItem("ScriptMgr");
            Form manager = client.Forms.Item("ScriptMgrForm");
            MatrixClass scripts = (MatrixClass)manager.Items.Item("myMatrix").Specific;
            client.ActivateMenuItem("1292");
            int row = scripts.RowCount;
            Cell(scripts, "V_1", row).Value = "Example";
            Cell(scripts, "V_0", row).Value = "hello.js";
            Cell(scripts, "V_3", row).Value = "HelloForm";
            Cell(scripts, "V_6", row).Value = "Enable";
            scripts.ClickCell("V_0", row);
            client.ActivateMenuItem("doubleedit");
            Form editor = client.Forms.ActiveForm;
            ((EditText)editor.Items.Item("editor").Specific).String = "application.SetStatusBarMessage('Hello from the script on ' + company.CompanyName, SAPbouiCOM.BoMessageTime.bmt_Short, false);";
            editor.Items.Item("1").Click();
            editor.Items.Item("2").Click();
            manager.Items.Item("1").Click();
            Console.WriteLine("Saved: " + Cell(scripts, "V_0", row).Value + " for form " + Cell(scripts, "V_3", row).Value + ", number " + Cell(scripts, "V_4", row).Value + " on the landscape server");

            string form = "<Application><forms><action type=\"add\"><form uid=\"Hello1\" FormType=\"HelloForm\" visible=\"1\" /></action></forms></Application>";
            client.LoadBatchActions(ref form);
            Console.WriteLine("Opened a HelloForm: " + client.StatusBarText);
            return 0;
        }

        static EditText Cell(MatrixClass matrix, string column, int row)
        {
            return (EditText)matrix.GetCellSpecific(column, row);
        }

        static string Setting(string name, string defaultValue)
        {
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }
    }
}
