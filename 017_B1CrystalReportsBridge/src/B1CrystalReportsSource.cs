/*
 * Abstract base for one connection of a loaded report: it classifies a table's connection
 * attributes into a B1CrystalReportsSourceType, pulls the driver name out of an ODBC connection
 * string, and reapplies logon info to tables. A caller fills RptDoc, ConnectionIndex and
 * OriginalConnInfo; UpdateTableLogonInfo then uses the original server and database names to pick
 * which tables belong to this source. Subclasses supply GetSourceType and UpdateConnectionInfo,
 * which works on rptDoc.DataSourceConnections at ConnectionIndex. When no rule matches,
 * GetTypeFromAttribute logs an error and returns B1CR_Others.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace B1CrystalReportsBridge
{
    internal abstract class B1CrystalReportsSource : IB1CrystalReportsSource
    {
        /// <summary>
        /// Report this source edits; shared with subclasses, which reach its connections through
        /// connectionIndex.
        /// </summary>
        protected ReportDocument rptDoc;
        protected int connectionIndex;
        /// <summary>
        /// Connection whose ServerName and DatabaseName select the tables that UpdateTableLogonInfo
        /// changes.
        /// </summary>
        protected IConnectionInfo origConnInfo;

        abstract public B1CrystalReportsSourceType GetSourceType();

        protected B1CrystalReportsSource()
        {
            Logger.LogInfo("+/-B1CrystalReportsSource::B1CrystalReportsSource()");
        }

        /// <summary>
        /// Returns the text between the braces of the DRIVER={...} entry in the QE_LogonProperties
        /// connection string, or an empty string when attributes is null, either key is missing or
        /// nothing matches.
        /// </summary>
        private static string GetDriverTypeConnection(DbConnectionAttributes attributes)
        {
            Logger.LogInfo("+B1CrystalReportsSource::GetDriverTypeConnection()");

            try
            {
                if (null == attributes)
                    return string.Empty;

                string driverType = string.Empty;
                if (attributes.Collection.ContainsKey("QE_LogonProperties"))
                {
                    NameValuePair2 nameValuePair = attributes.Collection.LookupNameValuePair("QE_LogonProperties");
                  
                    DbConnectionAttributes connAttr = (DbConnectionAttributes)nameValuePair.Value;
                    if (connAttr != null && connAttr.Collection.ContainsKey("Connection String"))
                    {
                        string connectionString = connAttr.Collection.Lookup("Connection String").ToString();

                        // For SQL SERVER NATIVE Client.
                        // We can directly get the driver information from this info.
                        // Here, we just support one connection in report. The connection string will be changed.
                        Regex reg = new Regex(@"DRIVER=\{[B]?[1]?[a-zA-Z]*[0-9]*\}");
                        // The pattern takes an optional B, an optional 1, letters, then digits;
                        // "DRIVER={B1CRHPROXY32}" yields "B1CRHPROXY32", while "DRIVER={SQL Server
                        // Native Client 11.0}" fails on the space and leaves driverType empty.
                        bool bMatch = reg.IsMatch(connectionString);
                        if (bMatch == true)
                        {
                            Match matchName = reg.Match(connectionString);

                            if (null != matchName)
                            {
                                string strValue = matchName.Value;
                                int iPosBegin = strValue.IndexOf("{");
                                int iPosEnd = strValue.IndexOf("}");
                                if (iPosEnd > iPosBegin && iPosBegin >= 0)
                                {
                                    driverType = strValue.Substring(iPosBegin + 1, iPosEnd - iPosBegin - 1);
                                }
                            }
                        }
                    }
                }

                return driverType;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource::GetDriverTypeConnection()");
            }
        }

        // static method
        static public B1CrystalReportsSourceType GetTypeFromAttribute(DbConnectionAttributes attributes)
        {
            // Unlike GetDriverTypeConnection there is no null check on attributes. The sourceType
            // logged in the finally block is the value reached so far, even when an exception
            // escapes.
            Logger.LogInfo("+B1CrystalReportsSource::GetTypeFromAttribute()");

            B1CrystalReportsSourceType sourceType = B1CrystalReportsSourceType.B1CR_Others;

            try
            {
                // QE_DatabaseType
                // Note: QE_DatabaseType exist when the data source is configured though the dialog.
                // We probably do not use the dialog. So we should check the "Database DLL"
                string fileName = attributes.Collection.Lookup("QE_DatabaseType").ToString();
                // Whitespace-only counts as empty; the DLL name is lowered, so "CRDB_B1.DLL" also
                // maps to B1CR_CRDB.
                if (fileName.Trim().Length == 0)
                {
                    string dbdll = attributes.Collection.Lookup("Database DLL").ToString().ToLower();

                    if (dbdll == "crdb_b1.dll")
                    {
                        sourceType = B1CrystalReportsSourceType.B1CR_CRDB;
                    }
                }
                else
                {
                    // Substring tests run in order and the first hit wins; an "ODBC (RDO)" source
                    // becomes B1CR_IMCE when its driver is one of the IMCE names, otherwise
                    // B1CR_ODBC.
                    if (fileName.Contains("OLE DB (ADO)"))
                    {
                        sourceType = B1CrystalReportsSourceType.B1CR_OLEDB;

                    }
                    else if (fileName.Contains("ODBC (RDO)"))
                    {
                        // Check if is IMCE
                        if (IsIMCEDriverTypeConnection(attributes) == true)
                        {
                            sourceType = B1CrystalReportsSourceType.B1CR_IMCE;
                        }
                        else
                        {
                            sourceType = B1CrystalReportsSourceType.B1CR_ODBC;
                        }
                    }
                    else if (fileName.Contains("SAP JalbeVio"))
                    {
                        sourceType = B1CrystalReportsSourceType.B1CR_CRDB;
                    }
                    else if (fileName.Contains("ADO.NET"))
                    {
                        // Do not process the Generic XML Source.
                        // Note. We can not get the exact result in this case.

                        sourceType = B1CrystalReportsSourceType.B1CR_XML;
                    }
                }

                // The error is only logged; B1CR_Others is still returned and callers decide what
                // to do with it.
                if (sourceType == B1CrystalReportsSourceType.B1CR_Others)
                {
                    Logger.LogError("Can not create report source");
                }

                return sourceType;
            }

            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource::GetTypeFromAttribute(), result={0}", sourceType);
            }
        }

        public static bool IsIMCEDriverTypeConnection(DbConnectionAttributes attributes)
        {
            Logger.LogInfo("+B1CrystalReportsSource::IsIMCEDriverTypeConnection()");

            bool bIMCE = false;

            try
            {
                string driverType = GetDriverTypeConnection(attributes);

                // By De Morgan this is true exactly when driverType is HDBODBC32, HDBODBC,
                // B1CRHPROXY32 or B1CRHPROXY; an empty driver name gives false.
                bIMCE = (!(string.Compare(driverType, "HDBODBC32") != 0 && string.Compare(driverType, "HDBODBC") != 0 &&
                            string.Compare(driverType, "B1CRHPROXY32") != 0) || string.Compare(driverType,"B1CRHPROXY") == 0);

                return bIMCE;
            }

            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource::IsIMCEDriverTypeConnection(), result={0}", bIMCE);
            }
        }

        public static bool IsHDBODBCDriverTypeConnection(DbConnectionAttributes attributes)
        {
            Logger.LogInfo("+B1CrystalReportsSource::IsHANAODBCDriverTypeConnection()");

            string driverType = GetDriverTypeConnection(attributes);

            // Only the two HDBODBC names count here, so a B1CRHPROXY32 connection is IMCE but not
            // HDBODBC.
            bool bHANAODBC = string.Compare(driverType, "HDBODBC32") == 0 ||
                             string.Compare(driverType, "HDBODBC") == 0;

            Logger.LogInfo("-B1CrystalReportsSource::IsHANAODBCDriverTypeConnection(), result={0}", bHANAODBC);

            return bHANAODBC;
        }

        public ReportDocument RptDoc
        {
            get
            {
                Logger.LogInfo("B1CrystalReportsSource::GetRptDoc");

                return rptDoc;
            }

            set
            {
                Logger.LogInfo("B1CrystalReportsSource::SetRptDoc");

                rptDoc = value;
            }
        }

        public int ConnectionIndex
        {
            get
            {
                Logger.LogInfo("B1CrystalReportsSource::GetConnectionIndex");

                return connectionIndex;
            }

            set
            {
                Logger.LogInfo("B1CrystalReportsSource::SetConnectionIndex");
               
                connectionIndex = value;
            }
        }

        public IConnectionInfo OriginalConnInfo
        {
            get
            {
                return origConnInfo;
            }

            set
            {
                origConnInfo = value;
            }
        }

        /// <summary>
        /// Applies new logon info to every table of this connection whose source type is supported
        /// and leaves the others untouched. OriginalConnInfo must be set, or the first lines throw.
        /// </summary>
        public virtual void UpdateTableLogonInfo(DBLogonInfo logOnInfo, RptLoadTime loadTime)
        {
            Logger.LogInfo("+B1CrystalReportsSource:UpdateTableLogonInfo(loadTime={0}, logOnInfo={1})", loadTime, logOnInfo);

            try
            {
                string serverName = OriginalConnInfo.ServerName;
                string dBName = OriginalConnInfo.DatabaseName;
                
                Logger.LogInfo("Original Servername={0}, DBName={1}", serverName, dBName);

                // Starts at -1 and is incremented before any continue, so it always equals the
                // position of item in Tables, skipped tables included, and Tables[i] addresses the
                // same table.
                int i = -1;
                foreach (Table item in rptDoc.Database.Tables)
                {
                    i++;

                    // item.LogOnInfo: get value 
                    B1CrystalReportsSourceType dbType = GetTypeFromAttribute(item.LogOnInfo.ConnectionInfo.Attributes);

                    // Tables of unsupported types are only logged and keep their current logon
                    // info.
                    if (Utilities.IsSupportedDBDataBase(dbType) == true)
                    {
                        // Original logon info
                        ConnectionInfo connInfo = item.LogOnInfo.ConnectionInfo;

                        // Only tables that belong to this source's connection are updated.
                        if (!string.Equals(connInfo.ServerName, serverName) || !string.Equals(connInfo.DatabaseName, dBName))
                        {
                            // string.Equals is ordinal and case-sensitive, so "SRV" and "srv"
                            // count as different servers and such a table is skipped.
                            continue;
                        }
                        
                        // New logon info.
                        TableLogOnInfo newLogOnInfo = (TableLogOnInfo)item.LogOnInfo.Clone();

                        Logger.LogInfo("Updating table {0} connection info ", item.Name);

                        // ApplyDatabaseDatasource fills a clone, so the table's own LogOnInfo
                        // changes only through the ApplyLogOnInfo calls below.
                        Utilities.ApplyDatabaseDatasource(newLogOnInfo, dbType, loadTime, logOnInfo);

                        rptDoc.Database.Tables[i].ApplyLogOnInfo(newLogOnInfo);

                        //Apply per second time. Strange, but it may be work.
                        rptDoc.Database.Tables[i].ApplyLogOnInfo(newLogOnInfo);
                        
                    }
                    else
                    {
                        Logger.LogInfo("Table {0} is not supported DB:{1} ", item.Name, dbType);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource:UpdateTableLogonInfo()");
            }
            
            return;
        }

        /// <summary>
        /// Both branches overwrite all three ref values; a null targetConnInfo leaves each as an
        /// empty string.
        /// </summary>
        public virtual void GetReportConnectionInfo(IConnectionInfo targetConnInfo, ref string serverName, ref string database, ref string userName)
        {
            Logger.LogInfo("+B1CrystalReportsSource:GetReportConnectionInfo()");

            try
            {
                if (targetConnInfo != null)
                {
                    serverName = targetConnInfo.ServerName;
                    database = targetConnInfo.DatabaseName;
                    userName = targetConnInfo.UserID;
                }
                else
                {
                    serverName = database = userName = string.Empty;
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource:GetReportConnectionInfo()");
            }

            return;
        }

        /// <summary>
        /// Subclasses apply the new logon to the report connection selected by ConnectionIndex.
        /// </summary>
        abstract public void UpdateConnectionInfo(DBLogonInfo logOnInfo);
    }
}
