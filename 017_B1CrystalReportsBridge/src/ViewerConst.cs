/*
 * Collects string constants for viewer events, layout parameter tokens, ODBC drivers and
 * providers, and connection property keys. It also defines an XML report source whose connection
 * update does nothing. ODBCCrystalReportsSource switches on the DriverConst names and parses
 * connection strings with the ReportSourceConst keys and separators.
 */
using System;

namespace B1CrystalReportsBridge
{
    class ViewerConst
    {
        internal const string EVENT_LINKBUTTON = "LinkButton";
        internal const string EVENT_PREVIEWFINISHED = "PreviewFinished";
    }

    class LayoutParameterConst
    {
        /// <summary>
        /// Each token ends with "@".
        /// </summary>
        internal const string TOKEN_DOCKEY = "DocKey@";
        internal const string TOKEN_OBJECTID = "ObjectId@";
        internal const string TOKEN_USERCODE = "UserCode@";
        internal const string TOKEN_FOLIOPREF = "FolioPref@";
        internal const string TOKEN_FOLIONUM = "FolioNum@";
        internal const string TOKEN_EXTPARAM = "ExtParam@";
        internal const string TOKEN_SCHEMA = "Schema@";
        internal const string TOKEN_PACKAGE = "Package@";
    }

    /// <summary>
    /// Driver names must match dbDriver exactly, because the ODBC source compares them in an
    /// ordinal, case-sensitive switch. The 32-bit and 64-bit proxy driver names are identical to
    /// their provider names.
    /// </summary>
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

    class ReportSourceConst
    {
        internal const string STR_DATA_SOURCE_DB_TYPE = "QE_DatabaseType";
        internal const string STR_DATA_SOURCE_DB_DLL = "Database DLL";
        internal const string STR_DATA_CONNECT_STR = "Connection String";
        internal const string STR_QE_LOGON_PROP = "QE_LogonProperties";      
        /// <summary>
        /// The parser upper-cases keys before comparing them, so these must stay upper case to
        /// match.
        /// </summary>
        internal const string STR_SQL_CONNECTION_SERVER = "SERVER";
        internal const string STR_HDB_CONNECTION_SERVERNODE = "SERVERNODE";
        internal const string STR_HDB_CONNECTION_DATABASE = "DATABASE";
        /// <summary>
        /// A semicolon separates pairs, and an equals sign splits a key from its value.
        /// </summary>
        internal const string STR_HDB_CONNECTION_SPLIT_SYMBOL = ";";
        internal const string STR_HDB_CONNECTION_ASSGIN_SYMBOL = "=";
    }

    /// <summary>
    /// Reports XML as its source type and leaves connection info untouched when asked to update it.
    /// </summary>
    class XMLCrystalReportsSource : B1CrystalReportsSource
    {
        public override B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_XML;
        }
        public override void UpdateConnectionInfo(DBLogonInfo logOnInfo)
        {
            // XML file doesn't support updating connection info.
        }
    }
}
