/*
 * Points a Crystal Reports data-source connection at a database over ODBC and reads connection
 * details back. UpdateConnectionInfo builds one connection string, chosen by driver kind, and
 * writes it into several places in the connection's attributes and logon properties. It then sets
 * provider and locale, and finally calls SetConnection with server, company database and
 * credentials. GetReportConnectionInfo works the other way, parsing a connection's stored string
 * into server and database names. Both act on the connection at ConnectionIndex of rptDoc,
 * inherited from the base source.
 */
using System;
using System.Linq;
using CrystalDecisions.Shared;

namespace B1CrystalReportsBridge
{
    class ODBCCrystalReportsSource : B1CrystalReportsSource
    {
        #region implemetation

        public override B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_ODBC;
        }

        public override void UpdateConnectionInfo(DBLogonInfo logOnInfo)
        {
            string sConnectString = string.Empty;
            // This test picks the connection-string builder and, further down, decides whether a
            // DSN-based server name is rebuilt.
            bool bISMssql = Utilities.IsMSSQLDriver(logOnInfo.dbDriver);

            if (bISMssql)
            {//MSSQL
                sConnectString = Utilities.BuildConnectionString(logOnInfo, false);
            }
            else
            {
                // The doubled braces emit literal braces, so driver B1CRHPROXY and file name F
                // give DRIVER={B1CRHPROXY};DATABASE=:F;.
                if (Utilities.IsB1CRHProxyDriver(logOnInfo.dbDriver))
                {
                    // For B1 CR Proxy, the connection string is :
                    // DRIVER={B1CRHPROXY};DATABASE=:{FileName};
                    // DRIVER is B1CRHPROXY or B1CRHPROXY32
                    sConnectString = string.Format("DRIVER={{{0}}};DATABASE=:{1};", logOnInfo.dbDriver, (Utilities.GetConnectStringFileName(logOnInfo.dbIndex)));
                }
                else
                {//Hana
                    // Every driver that is neither MSSQL nor the proxy lands here; the builder
                    // gets true, where the MSSQL branch passes false.
                    sConnectString = Utilities.BuildConnectionString(logOnInfo, true);
                }
            }

            // The same string goes to the server description, the nested QE_LogonProperties
            // collection and the logon properties, so all three copies hold the same text.
            rptDoc.DataSourceConnections[ConnectionIndex].Attributes.Collection.Set("QE_ServerDescription", sConnectString);

            //QE_LogonProperties==DBOptionConnectionBuffer
            NameValuePair2 pNameValuePair = rptDoc.DataSourceConnections[ConnectionIndex].Attributes.Collection.LookupNameValuePair("QE_LogonProperties");
            // The value of QE_LogonProperties is cast to DbConnectionAttributes so its inner
            // Connection String entry can be set.
            DbConnectionAttributes pNameValuePairs = (DbConnectionAttributes)pNameValuePair.Value;
            pNameValuePairs.Collection.Set("Connection String", sConnectString);

            // IntegratedSecurity is written only when it differs from the requested trusted flag.
            if ((rptDoc.DataSourceConnections[ConnectionIndex]).IntegratedSecurity != logOnInfo.bUseTrusted)
            {
                rptDoc.DataSourceConnections[ConnectionIndex].IntegratedSecurity = logOnInfo.bUseTrusted;
            }

            if (logOnInfo.bUseTrusted)
            {
                pNameValuePairs.Collection.Set("Connection String", sConnectString);
            }
            // Maps the exact driver name to its provider; names with no case, including the SQL
            // Server 13 driver, leave any existing Provider value as it is.
            switch (logOnInfo.dbDriver)
            {
                case DriverConst.STR_HDB_ODBC_VER32:
                    {
                        rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set(
                                                    "Provider", DriverConst.STR_HDB_PROVIDER_VER32);
                    }
                    break;
                case DriverConst.STR_HDB_ODBC_VER64:
                    {

                        rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set(
                                                    "Provider", DriverConst.STR_HDB_PROVIDER_VER64);
                    }
                    break;
                case DriverConst.STR_B1CRHPROXY_ODBC_VER32:
                    {
                        rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set(
                                                    "Provider", DriverConst.STR_B1CRHPROXY_PROVIDER_VER32);
                    }
                    break;
                case DriverConst.STR_B1CRHPROXY_ODBC_VER64:
                    {
                        rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set(
                                                    "Provider", DriverConst.STR_B1CRHPROXY_PROVIDER_VER64);
                    }
                    break;
                case DriverConst.STR_MSSQL_10_ODBC:
                    {
                        rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set(
                                                    "Provider", DriverConst.STR_MSSQL_10_PROVIDER);
                    }
                    break;
                case DriverConst.STR_MSSQL_11_ODBC:
                    {
                        rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set(
                                                    "Provider", DriverConst.STR_MSSQL_11_PROVIDER);
                    }
                    break;
            }

            // For Korean Language crystal reports will not display data
            // Reportaddon use English Language 1033 when install report db driver.
            // Crystal Report will get language,

            // so it's must use 1033 for all the database driver, because the report addon use 1033.
            //Not working around for MSSQL, it's filled by crystal reports automatically.
            rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Locale Identifier", 1033);

            rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Connection String", sConnectString);

            //To avoid a weired bug of the crystal report object model, the previous code can't work well now
            // We add the following code as workaround (no similartiy to the original code).
            if (logOnInfo.dbDriver == DriverConst.STR_B1CRHPROXY_ODBC_VER64)
            {
                // For the 64-bit proxy only, Provider, Server Type, Connection String and locale
                // are set again. Server Type equals the provider name and the locale is the string
                // "1033" rather than the number. The collection is then applied through
                // SetLogonProperties.
                NameValuePairs2 nvp = rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties;
                nvp.Set("Provider", DriverConst.STR_B1CRHPROXY_PROVIDER_VER64);
                nvp.Set("Server Type", DriverConst.STR_B1CRHPROXY_PROVIDER_VER64);
                nvp.Set("Connection String", sConnectString);
                nvp.Set("Locale Identifier", "1033");
                rptDoc.DataSourceConnections[ConnectionIndex].SetLogonProperties(nvp);
            }

            //ODBC
            string sServerName = logOnInfo.dbServerName;
            // For MSSQL connections whose logon properties carry a DSN or FILEDSN key, the built
            // connection string replaces the plain server name; other drivers pass dbServerName.
            if (bISMssql)
            {
                if (rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.ContainsKey("DSN") ||
                            rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.ContainsKey("FILEDSN"))
                {
                    sServerName = Utilities.BuildConnectionString(logOnInfo, false);
                }
            }

            //SetConnection
            if (logOnInfo.bUseTrusted)
            {
                // Trusted logons use the overload without credentials; otherwise user name and
                // password are passed. dbCompanyName serves as the database name.
                rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(sServerName, logOnInfo.dbCompanyName, true);
            }
            else
            {
                rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(sServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
            }
        }

        //We use this method to get the connection info when there is a subreport.
        public override void GetReportConnectionInfo(IConnectionInfo targetConnInfo, ref string serverName,
                                                                    ref string database, ref string userName)
        {
            // Get database information
            string strCtnStr = string.Empty;
            // Results come back only through the ref parameters. serverName and database keep
            // their incoming values when no Connection String or matching key exists, while
            // userName is always overwritten from UserID.
            if (targetConnInfo.LogonProperties.ContainsKey("Connection String"))
            {
                strCtnStr = targetConnInfo.LogonProperties.Lookup("Connection String").ToString();
            }

            if (strCtnStr.Length > 0)
            {
                string[] sSplit = new string[] { ReportSourceConst.STR_HDB_CONNECTION_SPLIT_SYMBOL };
                string[] sAssgin = new string[] { ReportSourceConst.STR_HDB_CONNECTION_ASSGIN_SYMBOL };
                // SERVER=srv1;DATABASE=Co1 gives serverName srv1 and database Co1; empty pieces
                // are dropped, so a trailing ';' is harmless.
                string[] strArray = strCtnStr.Split(sSplit, StringSplitOptions.RemoveEmptyEntries);

                foreach (string item in strArray)
                {
                    // A value containing '=' keeps only its text before that '=', and a pair with
                    // no value fails the length check and is skipped.
                    string[] strSubArray = item.Split(sAssgin, StringSplitOptions.RemoveEmptyEntries);

                    if (strSubArray.Length >= 2)
                    {
                        // Keys are upper-cased but not trimmed, so database=X matches while a key
                        // with leading spaces does not; values are trimmed.
                        if (strSubArray[0].ToUpper() == ReportSourceConst.STR_HDB_CONNECTION_DATABASE)
                        {
                            database = strSubArray[1].Trim();
                        }

                        // Both SERVERNODE and SERVER fill serverName; if both appear, the later
                        // one wins.
                        if ((strSubArray[0].ToUpper() == ReportSourceConst.STR_HDB_CONNECTION_SERVERNODE) ||
                            (strSubArray[0].ToUpper() == ReportSourceConst.STR_SQL_CONNECTION_SERVER))
                        {
                            serverName = strSubArray[1].Trim();
                        }
                    }
                }
            }

            userName = targetConnInfo.UserID;
        }
        #endregion
    }
}
