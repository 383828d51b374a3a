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
    public partial class CompanyClass : Company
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
                MySqlConnectionStringBuilder builder = ServerLogin();
                builder.Database = CompanyDB;
                MySqlConnection connection = new MySqlConnection(builder.ConnectionString);
                connection.Open();
                using (MySqlCommand command = new MySqlCommand("SET SESSION sql_mode = CONCAT(@@sql_mode, ',ANSI_QUOTES')", connection))
                {
                    command.ExecuteNonQuery();
                }
                Authenticate(connection);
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
            object banking = BankingObject(Object);
            if (banking != null)
            {
                return banking;
            }
            if (Object == BoObjectTypes.oUsers || Object == BoObjectTypes.oUserLanguages)
            {
                return NewUserObject(Object);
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
