// Stand-in for the DI API's company object (SAPbobsCOM.CompanyClass of the interop). It connects to
// the company database on a MariaDB server (Server is "host" or "host:port", CompanyDB the
// database, DbUserName and DbPassword its login) and says it runs on HANA, so the add-ons pick their
// HANA SQL; the recordset turns the little of that SQL MariaDB lacks into MariaDB's.
using System;
using System.Data.Common;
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
        private string m_Cookie;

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
        /// The company's name is the name of its database.
        /// </summary>
        public string CompanyName
        {
            get { return Connected ? CompanyDB : ""; }
        }

        /// <summary>
        /// A new cookie on each call; only a context the client issued for the latest one is taken.
        /// </summary>
        public string GetContextCookie()
        {
            m_Cookie = Guid.NewGuid().ToString("N");
            return m_Cookie;
        }

        /// <summary>
        /// Takes the connection settings of a context that the UI API issued for this company's
        /// cookie (Server, CompanyDB, DbUserName, DbPassword and Cookie, as a connection string).
        /// </summary>
        public int SetEvbetixLoginContext(string bstrContext)
        {
            DbConnectionStringBuilder context = new DbConnectionStringBuilder { ConnectionString = bstrContext };
            object cookie;
            if (m_Cookie == null || !context.TryGetValue("Cookie", out cookie) || (string)cookie != m_Cookie)
            {
                m_LastErrorCode = -1;
                m_LastErrorDescription = "The login context was not issued for this company's cookie";
                return m_LastErrorCode;
            }
            Server = (string)context["Server"];
            CompanyDB = (string)context["CompanyDB"];
            DbUserName = (string)context["DbUserName"];
            DbPassword = (string)context["DbPassword"];
            return 0;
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
