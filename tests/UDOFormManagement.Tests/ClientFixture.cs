using System;
using System.IO;
using SAPbobsCOM;
using SAPbouiCOM;
using UDOFormManagement;

namespace UDOFormManagement.Tests
{
    /// <summary>
    /// The client stand-in on the company database (B1_DB_SERVER, B1_DB_NAME, B1_DB_USER,
    /// B1_DB_PASSWORD; by default 127.0.0.1:3306, SBODEMO, b1, b1), emptied with company.sql, with
    /// the add-on connected to it as the client connects it.
    /// </summary>
    public class ClientFixture
    {
        /// <summary>
        /// The table definition the client hands over for the document UDO REPAIR.
        /// </summary>
        public static readonly string RepairSchema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "REPAIR.xml"));

        public readonly SAPbobsCOM.Company Company;
        public readonly ApplicationClass Client;

        public ClientFixture()
        {
            Company = new CompanyClass
            {
                Server = Setting("B1_DB_SERVER", "127.0.0.1:3306"),
                CompanyDB = Setting("B1_DB_NAME", "SBODEMO"),
                DbUserName = Setting("B1_DB_USER", "b1"),
                DbPassword = Setting("B1_DB_PASSWORD", "b1")
            };
            if (Company.Connect() != 0)
            {
                throw new InvalidOperationException(Company.GetLastErrorDescription());
            }
            Recordset recordset = (Recordset)Company.GetBusinessObject(BoObjectTypes.BoRecordset);
            foreach (string statement in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "company.sql")).Split(';'))
            {
                if (statement.Trim() != "")
                {
                    recordset.DoQuery(statement);
                }
            }
            Client = new ApplicationClass(Company);
            new B1UDOConnector().Connect(Client.ConnectionString);
        }

        private static string Setting(string name, string defaultValue)
        {
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }

        public string Scalar(string query)
        {
            Recordset recordset = (Recordset)Company.GetBusinessObject(BoObjectTypes.BoRecordset);
            recordset.DoQuery(query);
            return recordset.EoF ? null : Convert.ToString(recordset.Fields.Item(0).Value);
        }
    }
}
