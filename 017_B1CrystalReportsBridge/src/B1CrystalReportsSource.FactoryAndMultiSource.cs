/*
 * Picks and fills a source handler for one data source connection of a loaded report, and keeps
 * such handlers keyed by connection index so logon details can be pushed to all of them at once.
 * ReportSourcesFactory reads the connection's attributes, chooses a handler class by the detected
 * type, and stores the report, index and connection on it. B1CrystalReportMultiSource maps each
 * index to its handler. Its UpdateConnectionInfo walks those indexes, using a per-index logon
 * entry where one exists and the default otherwise.
 */
using System;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;

namespace B1CrystalReportsBridge
{
    /// <summary>
    /// Creates the report source handler that matches the connection type
    /// of a report's data source connection.
    /// </summary>
    class ReportSourcesFactory
    {
        public static B1CrystalReportsSource CreateReportSource(ReportDocument rptDoc, int index)
        {
            Logger.LogInfo("+ReportSourcesFactory::CreateReportSource()");
            try
            {
                // Returns null when the report has no connections or the index is past the last
                // one; with two connections, for example, index 2 gives null.
                if (rptDoc.DataSourceConnections.Count <= 0 || index >= rptDoc.DataSourceConnections.Count)
                    return null;

                B1CrystalReportsSource source = null;
                // A type outside the five cases leaves source null, and that null is returned to
                // the caller.
                switch (B1CrystalReportsSource.GetTypeFromAttribute(rptDoc.DataSourceConnections[index].Attributes))
                {
                    case B1CrystalReportsSourceType.B1CR_OLEDB:
                        source = new OLEDBCrystalReportsSource();
                        break;
                    case B1CrystalReportsSourceType.B1CR_ODBC:
                        source = new ODBCCrystalReportsSource();
                        break;
                    case B1CrystalReportsSourceType.B1CR_CRDB:
                        source = new CRDBCrystalReportsSource();
                        break;
                    case B1CrystalReportsSourceType.B1CR_XML:
                        source = new XMLCrystalReportsSource();
                        break;
                    case B1CrystalReportsSourceType.B1CR_IMCE:
                        source = new IMCECrystalReportsSource();
                        break;
                }

                if (source != null)
                {
                    source.RptDoc = rptDoc;
                    source.ConnectionIndex = index;
                    // The connection object found at this index is kept on the handler next to the
                    // report and the index.
                    source.OriginalConnInfo = rptDoc.DataSourceConnections[index];

                    Logger.LogInfo("Report source type={0}", source.GetType().Name);
                }

                return source;
            }
            finally
            {
                Logger.LogInfo("-ReportSourcesFactory::CreateReportSource()");
            }
        }
    }

    /// <summary>
    /// This class contains all the report table sources that a report currently contains.
    /// </summary>
    class B1CrystalReportMultiSource
    {
        Dictionary<int, B1CrystalReportsSource> sourceList = new Dictionary<int, B1CrystalReportsSource>();

        public void AddReportSource(int index, B1CrystalReportsSource source)
        {
            Logger.LogInfo("+B1CrystalReportMultiSource::AddReportSource");
            try
            {
                // Dictionary.Add throws on a duplicate key, so each connection index can be
                // registered only once.
                sourceList.Add(index, source);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportMultiSource::AddReportSource");
            }
        }
        public void UpdateConnectionInfo(Dictionary<int, DBLogonInfo> logOnInfoDic, DBLogonInfo logOnInfo)
        {
            // logOnInfo is dereferenced here, before any source is touched, so it must not be
            // null.
            Logger.LogInfo("+B1CrystalReportMultiSource::UpdateConnectionInfo(default logOnInfo={0})", logOnInfo.ToString());
            try
            {
                foreach (int index in sourceList.Keys)
                {
                    if (logOnInfoDic.ContainsKey(index))
                    {                        
                        DBLogonInfo myDbInfo = logOnInfoDic[index];
                        // The per-index entry keeps its own other values but always takes the
                        // default's driver.
                        myDbInfo.dbDriver = logOnInfo.dbDriver;

                        bool isB1Driver = Utilities.IsB1CRHProxyDriver(myDbInfo.dbDriver);
                        if (isB1Driver)
                        {
                            Logger.LogInfo("Use B1CRProxyDriver.");
                            // For the proxy driver, the connection string is written to a file
                            // before the handler's table logon info is updated.
                            Utilities.SaveConnectionStringToFile(myDbInfo);
                        }

                        Logger.LogInfo("Dump connection info for index {0}={1}", index, myDbInfo.ToString());

                        sourceList[index].UpdateTableLogonInfo(myDbInfo, RptLoadTime.crRunTime);
                    }
                    else
                    {
                        Logger.LogInfo("Index={0} will use default logon Info", index);
                        sourceList[index].UpdateTableLogonInfo(logOnInfo, RptLoadTime.crRunTime);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportMultiSource::UpdateConnectionInfo()");
            }
        }
    }
}
