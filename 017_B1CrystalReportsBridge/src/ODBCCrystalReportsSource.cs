/**
 * This source file is coded as the implementation of special handling for the Crystal Reports ODBC driver. 
 * If you want to use ODBC/DNS datasource, you can refer to this file for a demonstration.
 * **/
using System;
using CrystalDecisions.Shared;
using System.IO;

namespace B1CrystalReportsBridge
{
    /// <summary>
    /// Points a report's ODBC connection at the database described by a DBLogonInfo, and reads the
    /// server, database and user back out of a report connection.
    /// </summary>
    class ODBCCrystalReportsSource : B1CrystalReportsSource
    {
        public override B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_ODBC;
        }
        /// <summary>
        /// Builds one connection string and writes it into the server description, the nested QE
        /// logon collection and the logon properties of the connection at ConnectionIndex. It then
        /// calls SetConnection last, after the provider and locale are set.
        /// </summary>
        public override void UpdateConnectionInfo(DBLogonInfo logOnInfo)
        {
            string connectionString = string.Empty;
            // SQL Server drivers use BuildConnectionString with false, the proxy driver gets a
            // DRIVER/DATABASE string naming the file for dbIndex, and any other driver uses
            // BuildConnectionString with true. In the proxy format the doubled braces are literal,
            // so driver B1CRHPROXY yields "DRIVER={B1CRHPROXY};DATABASE=:" followed by the file
            // name and ";".
            bool sqlDriver = Utilities.IsMSSQLDriver(logOnInfo.dbDriver);
            if (sqlDriver)
            {
                connectionString = Utilities.BuildConnectionString(logOnInfo, false);
            }
            else if (Utilities.IsB1CRHProxyDriver(logOnInfo.dbDriver))
            {
                //The connection string is made up of the DATABASE=:<NETWORK XML FILE NAME>
                connectionString = string.Format("DRIVER={{{0}}};DATABASE=:{1};", logOnInfo.dbDriver, Utilities.GetConnectStringFileName(logOnInfo.dbIndex));
            }
            else
            {
                connectionString = Utilities.BuildConnectionString(logOnInfo, true);
            }

            rptDoc.DataSourceConnections[ConnectionIndex].Attributes.Collection.Set("QE_ServerDescription", connectionString);
            // The QE_LogonProperties value is cast to DbConnectionAttributes so that the
            // connection string can also be stored inside that nested collection.
            NameValuePair2 p = rptDoc.DataSourceConnections[ConnectionIndex].Attributes.Collection.LookupNameValuePair("QE_LogonProperties");
            DbConnectionAttributes attrib = (DbConnectionAttributes)p.Value;
            attrib.Collection.Set("Connection String", connectionString);

            // Update UseTrusted
            if (rptDoc.DataSourceConnections[ConnectionIndex].IntegratedSecurity != logOnInfo.bUseTrusted)
            {
                // Assigned only when the requested trusted flag differs from the report's current
                // setting.
                rptDoc.DataSourceConnections[ConnectionIndex].IntegratedSecurity = logOnInfo.bUseTrusted;
            }
            if (logOnInfo.bUseTrusted)
            {
                // With trusted login, the nested connection string is written a second time after
                // the integrated security change.
                attrib.Collection.Set("Connection String", connectionString);
            }

            // Update other properties
            switch (logOnInfo.dbDriver)
            {
                // Known driver names map to a Provider logon property; any other driver leaves
                // Provider as it was.
                case DriverConst.STR_HDB_ODBC_VER32:
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", DriverConst.STR_HDB_PROVIDER_VER32);
                    break;
                case DriverConst.STR_HDB_ODBC_VER64:
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", DriverConst.STR_HDB_PROVIDER_VER64);
                    break;
                case DriverConst.STR_B1CRHPROXY_ODBC_VER32:
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", "B1CRHPROXY32");
                    break;
                case DriverConst.STR_B1CRHPROXY_ODBC_VER64:
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", "B1CRHPROXY");
                    break;
                case DriverConst.STR_MSSQL_10_ODBC:
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", DriverConst.STR_MSSQL_10_PROVIDER);
                    break;
                case DriverConst.STR_MSSQL_11_ODBC:
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", DriverConst.STR_MSSQL_11_PROVIDER);
                    break;
            }

            // Every driver gets the integer locale 1033 and the connection string in the logon
            // properties, before any proxy-specific override.
            rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Locale Identifier", 1033);
            rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set(ReportSourceConst.STR_DATA_CONNECT_STR, connectionString);

            // Specified the server type as B1CRHPROXY
            if (logOnInfo.dbDriver == DriverConst.STR_B1CRHPROXY_ODBC_VER64)
            {
                // For the 64-bit proxy driver only, provider and server type are both set to the
                // proxy name, the locale is set as the string "1033", and the whole set is applied
                // back through SetLogonProperties.
                CrystalDecisions.Shared.NameValuePairs2 nvps;
                nvps = rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties;
                nvps.Set("Provider", "B1CRHPROXY");
                nvps.Set("Server Type", "B1CRHPROXY");
                nvps.Set("Connection String", connectionString);
                nvps.Set("Locale Identifier", "1033");
                rptDoc.DataSourceConnections[ConnectionIndex].SetLogonProperties(nvps);
            }
            
            // serverName defaults to dbServerName. For SQL Server drivers whose logon properties
            // hold a DSN or FILEDSN key, it is replaced by the full string from
            // BuildConnectionString with false.
            string serverName = logOnInfo.dbServerName;
            // If use DSN or DSN File, can't call SetConnection to set server name in Crystal Report.
            // Or the DSN file will be overrided by server name. Don't know why.
            // According to http://msdn.microsoft.com/en-us/library/ms781740.aspx, ODBC use DSN in this format: DSN=datasourcename.
            // Based on testing, Crystal Report use DSN in this format: DSN.
            if (sqlDriver)
            {
                if (rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.ContainsKey("DSN") ||
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.ContainsKey("FILEDSN"))
                {
                    serverName = Utilities.BuildConnectionString(logOnInfo, false);
                }
            }
           
            // Trusted login passes no user name or password; otherwise both come from logOnInfo.
            // In both branches dbCompanyName is passed as the database.
            if (logOnInfo.bUseTrusted)
            {
                rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(serverName, logOnInfo.dbCompanyName, true);
            }
            else
            {
                rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(serverName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
            }
        }

        /// <summary>
        /// Parses the Connection String property, if present, as semicolon-separated KEY=VALUE
        /// pairs. For example, "SERVERNODE=host:30015;DATABASE=DB1" sets serverName to "host:30015"
        /// and database to "DB1". Keys are upper-cased but not trimmed, values are trimmed, and
        /// entries without a value are skipped. A value containing "=" keeps only the part before
        /// it. A later match overwrites an earlier one. serverName and database keep their
        /// passed-in values when nothing matches, while userName is always replaced with UserID.
        /// </summary>
        public override void GetReportConnectionInfo(CrystalDecisions.Shared.IConnectionInfo targetConnInfo, ref string serverName, ref string database, ref string userName)
        {
            string connectionString = string.Empty;
            if (targetConnInfo.LogonProperties.ContainsKey(ReportSourceConst.STR_DATA_CONNECT_STR))
            {
                connectionString = targetConnInfo.LogonProperties.Lookup(ReportSourceConst.STR_DATA_CONNECT_STR).ToString();
            }

            if (connectionString.Length > 0)
            {
                string[] connectionSplit = new[] { ReportSourceConst.STR_HDB_CONNECTION_SPLIT_SYMBOL };              
                string[] assginSplit = new[] { ReportSourceConst.STR_HDB_CONNECTION_ASSGIN_SYMBOL };

                string[] connStrProperty = connectionString.Split(connectionSplit, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str in connStrProperty)
                {
                    string[] pair = str.Split(assginSplit, StringSplitOptions.RemoveEmptyEntries);                 
                    if (pair.Length < 2)
                    {
                        continue;
                    }
                    else if (pair[0].ToUpper() == ReportSourceConst.STR_HDB_CONNECTION_DATABASE)
                    {
                        database = pair[1].Trim();
                    }
                    else if (pair[0].ToUpper() == ReportSourceConst.STR_HDB_CONNECTION_SERVERNODE || pair[0].ToUpper() == ReportSourceConst.STR_SQL_CONNECTION_SERVER)
                    {
                        serverName = pair[1].Trim();
                    }
                }
            }

            userName = targetConnInfo.UserID;
        }
    }

    /// <summary>
    /// Uses the ODBC connection handling unchanged and differs only in the source type it reports.
    /// </summary>
    class IMCECrystalReportsSource : ODBCCrystalReportsSource
    {
        public override B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_IMCE;
        }
    }
}
