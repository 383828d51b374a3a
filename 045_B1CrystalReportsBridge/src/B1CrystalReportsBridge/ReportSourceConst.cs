/*
 * Attribute names and connection-string syntax for report sources. GetReportConnectionInfo splits
 * on ';' and '=', then compares upper-cased keys with these constants, so they must stay upper
 * case.
 */
using System;

namespace B1CrystalReportsBridge
{
    class ReportSourceConst
    {
        internal const string STR_DATA_SOURCE_DB_TYPE = "QE_DatabaseType";
        internal const string STR_DATA_SOURCE_DB_DLL = "Database DLL";
        internal const string STR_DATA_CONNECT_STR = "Connection String"; 
        internal const string STR_QE_LOGON_PROP = "QE_LogonProperties";

        internal const string STR_SQL_CONNECTION_SERVER = "SERVER";

        internal const string STR_HDB_CONNECTION_SERVERNODE = "SERVERNODE";
        internal const string STR_HDB_CONNECTION_DATABASE = "DATABASE";
        internal const string STR_HDB_CONNECTION_SPLIT_SYMBOL = ";";
        internal const string STR_HDB_CONNECTION_ASSGIN_SYMBOL = "=";
    }
}
