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
    public partial class CompanyClass : Company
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
                builder.UserID = DbUserName;
                builder.Password = DbPassword;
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
            if (Object == BoObjectTypes.oUsers || Object == BoObjectTypes.BoBridge || Object == BoObjectTypes.oUserLanguages)
            {
                return NewUserObject(Object);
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
