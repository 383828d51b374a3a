/*
 * ODBC driver names and the Crystal Reports provider names paired with them. UpdateConnectionInfo
 * matches the logon driver name exactly, case included, against the driver constants and writes
 * the paired provider. For the proxy, driver and provider names are the same text, with 32-bit
 * names ending in 32. The SQL Server 13 driver has no paired provider.
 */
namespace B1CrystalReportsBridge
{
    class DriverConst
    {
        internal const string STR_HDB_ODBC_VER32 = "HDBODBC32";
        internal const string STR_HDB_ODBC_VER64 = "HDBODBC";

        internal const string STR_B1CRHPROXY_ODBC_VER32 = "B1CRHPROXY32";
        internal const string STR_B1CRHPROXY_ODBC_VER64 = "B1CRHPROXY";

        internal const string STR_MSSQL_10_ODBC = "SQL Server Native Client 10.0";
        internal const string STR_MSSQL_11_ODBC = "SQL Server Native Client 11.0";
        internal const string STR_MSSQL_B1_13_ODBC = "ODBC Driver 13 for SQL Server";

        internal const string STR_HDB_PROVIDER_VER32 = "libODBCHDB32";
        internal const string STR_HDB_PROVIDER_VER64 = "libODBCHDB";

        internal const string STR_B1CRHPROXY_PROVIDER_VER32 = "B1CRHPROXY32";
        internal const string STR_B1CRHPROXY_PROVIDER_VER64 = "B1CRHPROXY";

        internal const string STR_MSSQL_10_PROVIDER = "sqlncli10";
        internal const string STR_MSSQL_11_PROVIDER = "sqlncli11";

        internal const string STR_MSSQL_10_SERVERTYPE = "MSSQL2008";
        internal const string STR_MSSQL_11_SERVERTYPE = "MSSQL2012";
    }
}
