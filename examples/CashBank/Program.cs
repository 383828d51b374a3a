using System;
using System.IO;
using System.Reflection;
using System.Threading;
using SAPbobsCOM;
using SAPbouiCOM;

namespace CashBankClient
{
    /// <summary>
    /// Plays the ERP client for the cash and bank add-on: connects to the company database
    /// (B1_DB_SERVER, B1_DB_NAME, B1_DB_USER, B1_DB_PASSWORD; by default 127.0.0.1:3306, SBODEMO, b1,
    /// b1, with stubs/SAPbobsCOM/company.sql loaded), puts in the sample rows of sample.sql, starts
    /// the add-on as the client does, in this process with the connection string this program got
    /// as its argument, chooses the add-on's menu entry and tells what the add-on did: on the first
    /// start it adds its user fields and queries and asks to be started again, then it opens its
    /// statement form.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            SAPbobsCOM.Company company = new SAPbobsCOM.CompanyClass
            {
                Server = Setting("B1_DB_SERVER", "127.0.0.1:3306"),
                CompanyDB = Setting("B1_DB_NAME", "SBODEMO"),
                DbUserName = Setting("B1_DB_USER", "b1"),
                DbPassword = Setting("B1_DB_PASSWORD", "b1")
            };
            if (company.Connect() != 0)
            {
                Console.WriteLine("Cannot connect to the company database: " + company.GetLastErrorDescription());
                return 1;
            }
            Recordset recordset = (Recordset)company.GetBusinessObject(BoObjectTypes.BoRecordset);
            foreach (string statement in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.sql")).Split(';'))
            {
                if (statement.Trim() != "")
                {
                    recordset.DoQuery(statement);
                }
            }

            ApplicationClass client = new ApplicationClass(company, args[0]);
            Thread addOn = new Thread(() => Assembly.Load("CashBank").EntryPoint.Invoke(null, null)) { IsBackground = true };
            addOn.Start();
            MenuItem entry = null;
            for (int i = 0; i < 100 && entry == null; i++)
            {
                Thread.Sleep(100);
                try
                {
                    entry = client.Menus.Item("BP_CBMenu");
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                }
            }
            if (entry == null)
            {
                Console.WriteLine("The add-on did not add its menu entry");
                return 1;
            }

            client.ActivateMenuItem("BP_CBMenu");
            foreach (string message in client.MessagesShown)
            {
                Console.WriteLine("Message: " + message);
            }
            recordset.DoQuery("SELECT COUNT(*) FROM CUFD WHERE \"TableID\" = 'OBNK'");
            Console.WriteLine("User fields of OBNK: " + recordset.Fields.Item(0).Value);
            recordset.DoQuery("SELECT COUNT(*) FROM OUQR");
            Console.WriteLine("Saved queries: " + recordset.Fields.Item(0).Value);
            SAPbouiCOM.Form form = client.Forms.ActiveForm;
            Console.WriteLine(form == null ? "No statement form (start it again to open one)" : "Opened " + form.UniqueID + ": " + form.Title);
            client.ShutDown();
            addOn.Join(5000);
            return 0;
        }

        static string Setting(string name, string defaultValue)
        {
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }
    }
}
