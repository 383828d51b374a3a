using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using SAPbobsCOM;
using SAPbouiCOM;

namespace CashBank.Tests
{
    /// <summary>
    /// The client stand-in on the company database (B1_DB_SERVER, B1_DB_NAME, B1_DB_USER,
    /// B1_DB_PASSWORD; by default 127.0.0.1:3306, SBODEMO, b1, b1): the cash and bank tables of
    /// company.sql made anew with the rows of sample.sql, and the add-on started in this process
    /// as the client starts it, with this process's first argument as its connection string.
    /// </summary>
    public class StandIn
    {
        public static readonly SAPbobsCOM.Company Company = Connect();

        public ApplicationClass Client;

        public StandIn()
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "company.sql"));
            schema = schema.Substring(schema.IndexOf("-- Cash and bank statements", StringComparison.Ordinal));
            Run(schema);
            foreach (Match table in Regex.Matches(schema, @"CREATE TABLE IF NOT EXISTS (\w+)"))
            {
                Run("DELETE FROM " + table.Groups[1].Value);
            }
            Run("DROP TABLE OBNK, OACT");
            Run(schema + ";" + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.sql")));
        }

        private static SAPbobsCOM.Company Connect()
        {
            SAPbobsCOM.Company company = new SAPbobsCOM.CompanyClass
            {
                Server = Environment.GetEnvironmentVariable("B1_DB_SERVER") ?? "127.0.0.1:3306",
                CompanyDB = Environment.GetEnvironmentVariable("B1_DB_NAME") ?? "SBODEMO",
                DbUserName = Environment.GetEnvironmentVariable("B1_DB_USER") ?? "b1",
                DbPassword = Environment.GetEnvironmentVariable("B1_DB_PASSWORD") ?? "b1"
            };
            if (company.Connect() != 0)
            {
                throw new InvalidOperationException(company.GetLastErrorDescription());
            }
            return company;
        }

        public static void Run(string statements)
        {
            Recordset recordset = (Recordset)Company.GetBusinessObject(BoObjectTypes.BoRecordset);
            foreach (string statement in statements.Split(';'))
            {
                if (statement.Trim() != "")
                {
                    recordset.DoQuery(statement);
                }
            }
        }

        public static string Scalar(string query)
        {
            Recordset recordset = (Recordset)Company.GetBusinessObject(BoObjectTypes.BoRecordset);
            recordset.DoQuery(query);
            return recordset.EoF ? null : Convert.ToString(recordset.Fields.Item(0).Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A client started anew runs the add-on's Main, which connects to it and adds its menu
        /// entry.
        /// </summary>
        public ApplicationClass Start()
        {
            Client = new ApplicationClass(Company, Environment.GetCommandLineArgs()[1]);
            new Thread(() => Assembly.Load("CashBank").EntryPoint.Invoke(null, null)) { IsBackground = true }.Start();
            for (int i = 0; i < 200; i++)
            {
                try
                {
                    Client.Menus.Item("BP_CBMenu");
                    return Client;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    Thread.Sleep(50);
                }
            }
            throw new TimeoutException("The add-on did not add its menu entry");
        }

        /// <summary>
        /// The statement form, once the add-on has added its user fields on a first start and been
        /// started again.
        /// </summary>
        public FormClass OpenStatement()
        {
            Start().ActivateMenuItem("BP_CBMenu");
            Start().ActivateMenuItem("BP_CBMenu");
            return (FormClass)Client.Forms.ActiveForm;
        }
    }
}
