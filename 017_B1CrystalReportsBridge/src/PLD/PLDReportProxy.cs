/**
 * The class handle the layout or template.
 * Under some conditions, the report uses PLD help to compute the Metadata.
 **/
using B1CrystalReportsBridge.PLD.MetaData;
using B1CrystalReportsBridge.PLD.VirtualPrinter;

namespace B1CrystalReportsBridge.PLD
{
    /// <summary>
    /// Wraps a PrintPort loaded from a report. LoadReport keeps the port only when it has items.
    /// The other instance methods forward to it, logging on entry and exit.
    /// </summary>
    class PLDReportProxy
    {
        /// <summary>
        /// Null until LoadReport finds items, and set back to null when none are found. The
        /// forwarding methods need it non-null, so callers check IsContainPldDataSource first.
        /// </summary>
        private PrintPort m_pldReport = null;

        public IRdoc GetReportHeader()
        {
            Logger.LogInfo("+PLDReportProxy:GetReportHeader()");

            // The try/finally writes the exit log even when the call throws, while still returning
            // the value.
            try
            {
                return m_pldReport.ReportHeader;
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:GetReportHeader()");
            }
        }

        /// <returns>PLD item count</returns>
        public int GetItemCount()
        {
            Logger.LogInfo("+PLDReportProxy:GetItemCount()");

            try
            {
                return m_pldReport.itemsList.Count;
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:GetItemCount()");
            }
        }

        public IRitm GetItem(int zeroBasedIndex)
        {
            Logger.LogInfo("+PLDReportProxy:GetItem()");

            try
            {
                return m_pldReport.itemsList[zeroBasedIndex];
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:GetItem()");
            }
        }

        public void LoadReport(B1CrystalReportsDocument reportDocument)
        {
            Logger.LogInfo("+PLDReportProxy:LoadReport()");

            // Each call creates a fresh PrintPort, replacing any earlier one.
            m_pldReport = new PrintPort();
            m_pldReport.Load(reportDocument.RptDoc);

            int itemCount = 0;

            // Zero items marks the report as not PLD and drops the loaded port, so
            // IsContainPldDataSource then returns false.
            if ((itemCount = GetItemCount()) > 0)
            {
                Logger.LogInfo("This is a PLD report, item count={0}", itemCount);
            }
            else
            {
                m_pldReport = null;
                Logger.LogInfo("Not PLD report");
            }

            Logger.LogInfo("-PLDReportProxy:LoadReport()");
        }

        public bool IsContainPldDataSource()
        {
            Logger.LogInfo("+PLDReportProxy:IsContainPldDataSource()");
            try
            {
                return m_pldReport != null;
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:IsContainPldDataSource()");
            }

        }

        /// <summary>
        /// ReportStart, ReportLineStart, ReportLineData, ReportLineEnd and ReportEnd forward
        /// one-to-one to the same-purpose PrintPort methods.
        /// </summary>
        public void ReportStart()
        {
            Logger.LogInfo("+PLDReportProxy:ReportStart()");

            try
            {
                m_pldReport.ReportStart();
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:ReportStart()");
            }
        }

        public void ReportLineStart(int section, int sectionSlave, int page)
        {
            Logger.LogInfo("+PLDReportProxy:ReportLineStart()");

            try
            {
                m_pldReport.ReportLineStart(section, sectionSlave, page);
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:ReportLineStart()");
            }
        }

        public void ReportLineEnd()
        {
            Logger.LogInfo("+PLDReportProxy:ReportLineEnd()");

            try
            {
                m_pldReport.ReportLineEnd();
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:ReportLineEnd()");
            }
        }

        /// <summary>
        /// All six arguments pass unchanged to PrintPort.ReportData.
        /// </summary>
        public void ReportLineData(int applId, string itemData, long dateTime, long value, string symbol, int format)
        {
            Logger.LogInfo("+PLDReportProxy:ReportLineData()");

            try
            {
                m_pldReport.ReportData(applId, itemData, dateTime, value, symbol, format);
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:ReportLineData()");
            }
        }

        public void ReportEnd()
        {
            Logger.LogInfo("+PLDReportProxy:ReportEnd()");

            try
            {
                m_pldReport.ReportEnd();
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:ReportEnd()");
            }
        }

        public void ExportToXML(string file)
        {
            Logger.LogInfo("+PLDReportProxy:ExportToXML()");

            try
            {
                m_pldReport.ExportXML(file);
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:ExportToXML()");
            }
        }

        /// <summary>
        /// Static, so it works without a loaded report and simply defers to DataSource.IsPLDTable.
        /// </summary>
        public static bool IsPLDTable(string tableName)
        {
            Logger.LogInfo("+PLDReportProxy:IsPLDTable()");

            try
            {
                return DataSource.IsPLDTable(tableName);
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:IsPLDTable()");
            }

        }
    }
}
