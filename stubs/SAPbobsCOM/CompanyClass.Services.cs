// Stand-in for the DI API company's logins, transactions and services (SAPbobsCOM.CompanyClass of the
// interop, members of CompanyService.cs). A company user (UserName) logs in with the password kept
// for it in the company's OUSR table; the company databases of a server are those holding that table.
using System;
using MySqlConnector;

namespace SAPbobsCOM
{
    public partial class CompanyClass
    {
        public string LicenseServer { get; set; }
        public bool UseTrusted { get; set; }
        public BoSuppLangs language { get; set; }
        public bool InTransaction { get; private set; }

        public void StartTransaction()
        {
            Sql("START TRANSACTION").ExecuteNonQuery();
            InTransaction = true;
        }

        public void EndTransaction(BoWfTransOpt endType)
        {
            Sql(endType == BoWfTransOpt.wf_Commit ? "COMMIT" : "ROLLBACK").ExecuteNonQuery();
            InTransaction = false;
        }

        public CompanyService GetCompanyService()
        {
            return new CompanyServiceClass(this);
        }

        /// <summary>
        /// Reads the server's databases with Server, DbUserName and DbPassword, before a company is
        /// chosen.
        /// </summary>
        public Recordset GetCompanyList()
        {
            using (MySqlConnection connection = new MySqlConnection(ServerLogin().ConnectionString))
            {
                connection.Open();
                RecordsetClass list = new RecordsetClass(this);
                list.Load(new MySqlCommand("SELECT TABLE_SCHEMA AS dbName FROM information_schema.TABLES WHERE LOWER(TABLE_NAME) = 'ousr' ORDER BY TABLE_SCHEMA", connection));
                return list;
            }
        }

        /// <summary>
        /// The server's address ("host" or "host:port") and the database login; without one of the
        /// caller's, the one the server keeps for its companies (B1_DB_USER, B1_DB_PASSWORD).
        /// </summary>
        private MySqlConnectionStringBuilder ServerLogin()
        {
            string[] hostPort = (Server ?? "").Split(':');
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = hostPort[0];
            if (hostPort.Length > 1)
            {
                builder.Port = uint.Parse(hostPort[1]);
            }
            builder.UserID = DbUserName ?? Environment.GetEnvironmentVariable("B1_DB_USER");
            builder.Password = DbPassword ?? Environment.GetEnvironmentVariable("B1_DB_PASSWORD");
            return builder;
        }

        internal RecordsetClass Query(string sql, params object[] values)
        {
            RecordsetClass recordset = new RecordsetClass(this);
            recordset.Load(Sql(sql, values));
            return recordset;
        }

        /// <summary>
        /// Refuses a company user whose password is not the one kept for it; without a user name
        /// only the database login counts.
        /// </summary>
        private void Authenticate(MySqlConnection connection)
        {
            if (string.IsNullOrEmpty(UserName))
            {
                return;
            }
            using (MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM \"OUSR\" WHERE \"USER_CODE\" = @user AND \"PASSWORD\" = @password", connection))
            {
                command.Parameters.AddWithValue("@user", UserName);
                command.Parameters.AddWithValue("@password", Password ?? "");
                if (Convert.ToInt32(command.ExecuteScalar()) == 0)
                {
                    connection.Dispose();
                    throw new InvalidOperationException("The user name or password of " + UserName + " is wrong");
                }
            }
        }

        private object NewUserObject(BoObjectTypes type)
        {
            switch (type)
            {
                case BoObjectTypes.oUsers:
                    return new UsersClass(this);
                default:
                    return new UserLanguagesClass(this);
            }
        }
    }

    public partial class RecordsetClass
    {
        /// <summary>
        /// Keeps the rows the command reads.
        /// </summary>
        internal void Load(MySqlCommand command)
        {
            System.Data.DataTable rows = new System.Data.DataTable();
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                rows.Load(reader);
            }
            m_Rows = rows;
            m_Position = 0;
        }
    }
}
