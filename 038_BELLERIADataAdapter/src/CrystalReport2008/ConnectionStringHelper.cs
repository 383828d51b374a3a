/*
 * Builds ODBC connection strings for the MSSQL server types and for HANA, and can test a
 * connection string by opening it and reading one table. Both GetConnectionString overloads pick a
 * template from the server type. MSSQL types use the driver that DriverConst.DefaultSqlSrvDriver
 * picks, with either Uid/Pwd or Trusted_Connection. HANA uses a driver name chosen by the bitness
 * of the process. The password goes through QuoteOdbcValue before it is placed in the string, and
 * any other server type raises an exception.
 */
using System;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.Odbc;
using Microsoft.Win32;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    public static class ConnectionStringHelper
    {
        /// <summary>
        /// Casts the enum to its integer value and passes it to the int overload, so both overloads
        /// produce the same string for the same server.
        /// </summary>
        public static string GetConnectionString(DBM_ServerTypes serverType, string hostname, string databaseName, string username, string password, bool bNTTrusted)
        {
            return GetConnectionString((int)serverType, hostname, databaseName, username, password, bNTTrusted);
        }

        // Server is MSSQL
        public static bool IsSql(int serverType)
        {
            // Only the six MSSQL enum members listed below give true. Any other value gives false,
            // including an integer that matches no enum member after the cast.
            bool bValue = false;

            switch ((DBM_ServerTypes)serverType)
            {
                case DBM_ServerTypes.MSSQL:
                case DBM_ServerTypes.MSSQL2005:
                case DBM_ServerTypes.MSSQL2008:
                case DBM_ServerTypes.MSSQL2012:
                case DBM_ServerTypes.MSSQL2014:
                case DBM_ServerTypes.MSSQL2016:
                    bValue = true;
                    break;
                default:
                    break;
            }

            return bValue;
        }

        /// <summary>
        /// Hostname, database name and user name are inserted exactly as given; only the password
        /// is quoted. The doubled braces in the format produce literal braces around the driver
        /// name, so driver SQL Server Native Client 11.0 yields Driver={SQL Server Native Client
        /// 11.0};Server=host;Database=db;Uid=u;Pwd=p;.
        /// </summary>
        public static string GetConnectionString(int serverType, string hostname, string databaseName, string username, string password, bool bNTTrusted)
        {
            string connectionString = string.Empty;
            bool isSql = IsSql(serverType);

            if (isSql)
            {
                // With bNTTrusted set, username and password are left out and
                // Trusted_Connection=yes asks the driver to use the Windows identity of the
                // process.
                if (bNTTrusted == false)
                {
                    connectionString = string.Format("Driver={{{0}}};Server={1};Database={2};Uid={3};Pwd={4};", DriverConst.DefaultSqlSrvDriver.Driver, hostname, databaseName, username, QuoteOdbcValue(password));
                }
                else
                {
                    connectionString = string.Format("Driver={{{0}}};Server={1};Database={2};Trusted_Connection=yes;", DriverConst.DefaultSqlSrvDriver.Driver, hostname, databaseName);
                }
            }
            else if (serverType == (int)DBM_ServerTypes.HANA)
            {
                // The driver name follows the process bitness: STR_B1CRHPROXY_ODBC_VER64 in a
                // 64-bit process, otherwise the VER32 name. The rest of the string is the same in
                // both cases.
                if (System.Environment.Is64BitProcess)
                {
                    connectionString = string.Format("DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};PWD={4};",
                        DriverConst.STR_B1CRHPROXY_ODBC_VER64, hostname, databaseName, username, QuoteOdbcValue(password));
                }
                else
                {
                    connectionString = string.Format("DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};PWD={4};",
                        DriverConst.STR_B1CRHPROXY_ODBC_VER32, hostname, databaseName, username, QuoteOdbcValue(password));
                }
            }
            else
            {
                // no support
                throw new Exception(string.Format("Server type {0} is not supported!", serverType));
            }

            return connectionString;
        }




        /// <summary>
        /// Builds the same strings as the six-argument overload. The one difference is that for
        /// HANA it appends encrypt=true; when bTLSEnable is set; the MSSQL strings do not read
        /// bTLSEnable.
        /// </summary>
        public static string GetConnectionString(int serverType, string hostname, string databaseName, string username, string password, bool bNTTrusted, bool bTLSEnable)
        {
            string connectionString = string.Empty;
            bool isSql = IsSql(serverType);

            if (isSql)
            {
                if (bNTTrusted == false)
                {
                    connectionString = string.Format("Driver={{{0}}};Server={1};Database={2};Uid={3};Pwd={4};", DriverConst.DefaultSqlSrvDriver.Driver, hostname, databaseName, username, QuoteOdbcValue(password));
                }
                else
                {
                    connectionString = string.Format("Driver={{{0}}};Server={1};Database={2};Trusted_Connection=yes;", DriverConst.DefaultSqlSrvDriver.Driver, hostname, databaseName);
                }
            }
            else if (serverType == (int)DBM_ServerTypes.HANA)
            {
                if (System.Environment.Is64BitProcess)
                {
                    connectionString = string.Format("DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};PWD={4};",
                        DriverConst.STR_B1CRHPROXY_ODBC_VER64, hostname, databaseName, username, QuoteOdbcValue(password));
                }
                else
                {
                    connectionString = string.Format("DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};PWD={4};",
                        DriverConst.STR_B1CRHPROXY_ODBC_VER32, hostname, databaseName, username, QuoteOdbcValue(password));
                }


                if (bTLSEnable)
                {
                    // The base string already ends with a semicolon, so the appended key forms a
                    // separate, well-formed pair.
                    connectionString += "encrypt=true;";
                }
            }
            else
            {
                // no support
                throw new Exception(string.Format("Server type {0} is not supported!", serverType));
            }

            return connectionString;
        }


        // Wraps a value that holds a separator or brace in braces and doubles any closing brace,
        // so that these are kept as part of the value.
        private static string QuoteOdbcValue(string value)
        {
            // Null input, and any value containing none of ; { }, is returned unchanged, so plain
            // passwords are not wrapped.
            if (value == null || value.IndexOfAny(new char[] { ';', '{', '}' }) < 0)
                return value;
            // For example, a;b}c becomes {a;b}}c}: the inner closing brace is doubled so it is not
            // read as the end of the value.
            return "{" + value.Replace("}", "}}") + "}";
        }

        /// <summary>
        /// Extension method. A null string returns null instead of throwing; any other string has
        /// its leading and trailing whitespace removed.
        /// </summary>
        public static string TrimIfExist(this string source)
        {
            if (source == null)
                return null;
            return source.Trim();
        }

        /// <summary>
        /// Opens the connection, runs SELECT * on the CINF table and reads every row's first column
        /// with GetString, discarding each value. Any failure to open, query or read surfaces as an
        /// exception.
        /// </summary>
        public static void TestCompanyDBConnection(string connectionString)
        {
            try
            {
                using (OdbcConnection conn = new OdbcConnection(connectionString))
                {
                    conn.Open();
                    using (OdbcCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT * FROM \"CINF\"";

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var firstColValue = reader.GetString(0);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The using block has already disposed the connection by the time this runs. The
                // fixed message and the exception text are logged, then the bare throw rethrows
                // with the original stack trace.
                RptLogger.Error("Failed to use trusted connection to connect to DB");
                RptLogger.Error(e.Message);
                throw;
            }
        }
    }
}
