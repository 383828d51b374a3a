// Stand-in for the DI API's company object (SAPbobsCOM.CompanyClass of the interop). It connects to
// the company database on a MariaDB server (Server is "host" or "host:port", CompanyDB the
// database, DbUserName and DbPassword its login) and says it runs on HANA, so the add-ons pick their
// HANA SQL; the recordset turns the little of that SQL MariaDB lacks into MariaDB's.
using System;
using System.Runtime.CompilerServices;
using MySqlConnector;

[assembly: InternalsVisibleTo("SAPbouiCOM")]

namespace SAPbobsCOM
{
    public class CompanyClass : Company
    {
        private MySqlConnection m_Connection;
        private int m_LastErrorCode;
        private string m_LastErrorDescription = "";

        public string Server { get; set; }
        public string CompanyDB { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string DbUserName { get; set; }
        public string DbPassword { get; set; }

        public BoDataServerTypes DbServerType
        {
            get { return BoDataServerTypes.dst_HANADB; }
            set { }
        }

        public bool Connected
        {
            get { return m_Connection != null; }
        }

        public int Connect()
        {
            try
            {
                string[] hostPort = (Server ?? "").Split(':');
                MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
                builder.Server = hostPort[0];
                if (hostPort.Length > 1)
                {
                    builder.Port = uint.Parse(hostPort[1]);
                }
                builder.Database = CompanyDB;
                // Without a database login of the caller's, the one the server keeps for its
                // companies (B1_DB_USER, B1_DB_PASSWORD).
                builder.UserID = DbUserName ?? Environment.GetEnvironmentVariable("B1_DB_USER");
                builder.Password = DbPassword ?? Environment.GetEnvironmentVariable("B1_DB_PASSWORD");
                MySqlConnection connection = new MySqlConnection(builder.ConnectionString);
                connection.Open();
                using (MySqlCommand command = new MySqlCommand("SET SESSION sql_mode = CONCAT(@@sql_mode, ',ANSI_QUOTES')", connection))
                {
                    command.ExecuteNonQuery();
                }
                m_Connection = connection;
                m_LastErrorCode = 0;
                m_LastErrorDescription = "";
                return 0;
            }
            catch (Exception e)
            {
                m_LastErrorCode = -1;
                m_LastErrorDescription = e.Message;
                return m_LastErrorCode;
            }
        }

        public void Disconnect()
        {
            if (m_Connection != null)
            {
                m_Connection.Dispose();
                m_Connection = null;
            }
        }

        public object GetBusinessObject(BoObjectTypes Object)
        {
            if (Object == BoObjectTypes.BoRecordset)
            {
                return new RecordsetClass(this);
            }
            if (Object == BoObjectTypes.oUserObjectsMD)
            {
                return new UserObjectsMDClass(this);
            }
            throw new NotSupportedException("The stand-in company has no business object " + Object);
        }

        public void GetLastError(out int errCode, out string errMsg)
        {
            errCode = m_LastErrorCode;
            errMsg = m_LastErrorDescription;
        }

        public string GetLastErrorDescription()
        {
            return m_LastErrorDescription;
        }

        public string LicenseServer { get; set; }

        /// <summary>
        /// The databases of the server that hold a company (an OUDO table), read before a company
        /// is chosen.
        /// </summary>
        public Recordset GetCompanyList()
        {
            CompanyClass server = new CompanyClass { Server = Server, CompanyDB = "information_schema", DbUserName = DbUserName, DbPassword = DbPassword };
            if (server.Connect() != 0)
            {
                throw new InvalidOperationException(server.GetLastErrorDescription());
            }
            RecordsetClass list = new RecordsetClass(server);
            list.DoQuery("SELECT \"TABLE_SCHEMA\" AS \"dbName\" FROM \"TABLES\" WHERE LOWER(\"TABLE_NAME\") = 'oudo' ORDER BY 1");
            server.Disconnect();
            return list;
        }

        /// <summary>
        /// The open connection, for the UI API stand-in's own parameterized SQL.
        /// </summary>
        internal MySqlConnection Connection
        {
            get
            {
                if (m_Connection == null)
                {
                    throw new InvalidOperationException("The company is not connected");
                }
                return m_Connection;
            }
        }
    }
}
