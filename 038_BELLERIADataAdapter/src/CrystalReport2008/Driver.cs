/*
 * Describes SQL Server ODBC drivers as provider/driver name pairs and picks a default driver by
 * checking the registry. SqlServerDriver.IsInstalled looks for the driver's key under the ODBC
 * driver list in HKEY_LOCAL_MACHINE. DriverConst holds the known pairs and name constants, and
 * caches the default on first use: the Native Client 11.0 entry when it is installed, otherwise
 * the 10.0 entry.
 */
using Microsoft.Win32;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    public class SqlServerDriver
    {
        public string Provider { get; set; }

        public string Driver { get; set; }

        /// <summary>
        /// Returns true when SOFTWARE\ODBC\ODBCINST.INI\&lt;Driver&gt; exists under
        /// HKEY_LOCAL_MACHINE. The key is closed at once because only its existence matters. In a
        /// 32-bit process on 64-bit Windows this path is redirected to the 32-bit registry view, so
        /// the check reflects drivers of the process's own bitness.
        /// </summary>
        internal bool IsInstalled()
        {
            string strRegKey = string.Format(@"SOFTWARE\ODBC\ODBCINST.INI\{0}", Driver);
            RegistryKey key = Registry.LocalMachine.OpenSubKey(strRegKey);

            if (key != null)
            {
                key.Close();
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public class DriverConst
    {
        /// <summary>
        /// Each entry pairs a Provider, which ReportDocumentWrappper writes into the report's
        /// Provider logon property, with the ODBC Driver name used in connection strings and in the
        /// registry check.
        /// </summary>
        internal static SqlServerDriver sm_sql10 = new SqlServerDriver() { Provider = "sqlncli10", Driver = "SQL Server Native Client 10.0" };
        internal static SqlServerDriver sm_sql11 = new SqlServerDriver() { Provider = "sqlncli11", Driver = "SQL Server Native Client 11.0" };
        internal static SqlServerDriver sm_sql2014 = new SqlServerDriver() { Provider = "msodbcsql11", Driver = "ODBC Driver 11 for SQL Server" };
        internal static SqlServerDriver sm_sql2016 = new SqlServerDriver() { Provider = "msodbcsql13", Driver = "ODBC Driver 13 for SQL Server" };

        /// <summary>
        /// Driver names for the HANA connection strings, chosen by process bitness. The provider
        /// constants below hold the same text.
        /// </summary>
        internal const string STR_B1CRHPROXY_ODBC_VER32 = "B1CRHPROXY32";
        internal const string STR_B1CRHPROXY_ODBC_VER64 = "B1CRHPROXY";

        internal const string STR_MSSQL_10_ODBC = "SQL Server Native Client 10.0";
        internal const string STR_MSSQL_11_ODBC = "SQL Server Native Client 11.0";
        internal const string STR_MSSQL_2014_ODBC = "ODBC Driver 11 for SQL Server";
        internal const string STR_MSSQL_2016_ODBC = "ODBC Driver 13 for SQL Server";

        internal const string STR_B1CRHPROXY_PROVIDER_VER32 = "B1CRHPROXY32";
        internal const string STR_B1CRHPROXY_PROVIDER_VER64 = "B1CRHPROXY";
        internal const string STR_MSSQL_10_PROVIDER = "sqlncli10";
        internal const string STR_MSSQL_11_PROVIDER = "sqlncli11";
        internal const string STR_MSSQL_2014_PROVIDER = "msodbcsql11";
        internal const string STR_MSSQL_2016_PROVIDER = "msodbcsql13";

        /// <summary>
        /// Cache behind DefaultSqlSrvDriver; it stays null until the property is first read.
        /// </summary>
        private static SqlServerDriver sm_defaultSqlSrvDriver = null;

        internal static SqlServerDriver DefaultSqlSrvDriver
        {
            get
            {
                // The choice is made once and then reused, so a driver installed later in the life
                // of the process is not picked up. Only sm_sql11 is checked in the registry;
                // sm_sql10 is taken without a check.
                if (sm_defaultSqlSrvDriver == null)
                {
                    // Use Sql11 if it is installed, otherwise fall back to Sql10
                    if (sm_sql11.IsInstalled())
                        sm_defaultSqlSrvDriver = sm_sql11;
                    else
                        sm_defaultSqlSrvDriver = sm_sql10;
                }

                return sm_defaultSqlSrvDriver;
            }
        }
    }
}
