using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using AlteNix.Util;
using SAPbobsCOM;
using SAPbouiCOM;
using Xunit;

namespace AlteNix.Tests
{
    /// <summary>
    /// The client stand-in on the company database (B1_DB_SERVER, B1_DB_NAME, B1_DB_USER,
    /// B1_DB_PASSWORD; by default 127.0.0.1:3306, SBODEMO, b1, b1) with the add-on started in it.
    /// The add-on reads its connection string from its command line, so the client hands out this
    /// process's first argument. The user's folders and the registry, which holds the landscape
    /// server's address, are the test's own; a start-up script is stored on that server before the
    /// add-on starts.
    /// </summary>
    public class AddOnFixture
    {
        public const string StartUpScript = "application.Menus.Item('43520').SubMenus.Add('AppScript', 'Started on ' + company.CompanyName, SAPbouiCOM.BoMenuType.mt_STRING, 0);";

        public readonly ApplicationClass Client;

        /// <summary>
        /// Read once the add-on has started, as Mono may run a type's initializer when it compiles
        /// a method that reads its fields.
        /// </summary>
        public ScriptInterpreter Interpreter
        {
            get { return IEPMain.interpreter; }
        }

        public AddOnFixture()
        {
            string home = Path.Combine(Path.GetTempPath(), "AlteNix.Tests");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(home, "registry"));
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\SAP\SAP Manage", "SLDAddress", "http://127.0.0.1/sld/sld.svc");
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp"));

            SAPbobsCOM.Company company = new SAPbobsCOM.CompanyClass
            {
                Server = Setting("B1_DB_SERVER", "127.0.0.1:3306"),
                CompanyDB = Setting("B1_DB_NAME", "SBODEMO"),
                DbUserName = Setting("B1_DB_USER", "b1"),
                DbPassword = Setting("B1_DB_PASSWORD", "b1")
            };
            if (company.Connect() != 0)
            {
                throw new InvalidOperationException(company.GetLastErrorDescription());
            }
            Client = new ApplicationClass(company, Environment.GetCommandLineArgs()[1]);

            AccessHelper.CompanyName = company.CompanyName;
            Assert.True(AccessHelper.GetConnection());
            Store("APP", StartUpScript);

            // The add-on's Main runs its message loop on a thread of its own. Once its menus are
            // there, it is inside its start, and reading the interpreter waits for the rest.
            Thread addOn = new Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlteNix.exe")));
            addOn.SetApartmentState(ApartmentState.STA);
            addOn.IsBackground = true;
            addOn.Start();
            for (int i = 0; i < 300 && !Client.Menus.Exists("ScriptMgr"); i++)
            {
                Thread.Sleep(100);
            }
            GC.KeepAlive(Interpreter);
        }

        private static string Setting(string name, string defaultValue)
        {
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }

        /// <summary>
        /// Stores an enabled script bound to the form type and returns its code.
        /// </summary>
        public static string Store(string formType, string content)
        {
            string name = Guid.NewGuid().ToString("N");
            Assert.Empty(AccessHelper.ImportScript(new List<DataEntity> { new DataEntity("A1", "Tests", name, formType, "1.0", "Enable", content) }));
            return AccessHelper.GetScriptView()["0"].Find(s => s.ScriptName == name).Code;
        }

        /// <summary>
        /// Opens a form of the type as the user does, with buttons "1" and "2".
        /// </summary>
        public SAPbouiCOM.Form OpenForm(string formType)
        {
            string uid = Guid.NewGuid().ToString("N").Substring(0, 8);
            string xml = "<Application><forms><action type=\"add\"><form uid=\"" + uid + "\" FormType=\"" + formType + "\" visible=\"1\"><items><action type=\"add\">"
                + "<item uid=\"1\" type=\"4\"><specific caption=\"OK\" /></item><item uid=\"2\" type=\"4\"><specific caption=\"Cancel\" /></item>"
                + "</action></items></form></action></forms></Application>";
            Client.LoadBatchActions(ref xml);
            return Client.Forms.Item(uid);
        }
    }

    [CollectionDefinition("AddOn")]
    public class AddOnCollection : ICollectionFixture<AddOnFixture>
    {
    }
}
