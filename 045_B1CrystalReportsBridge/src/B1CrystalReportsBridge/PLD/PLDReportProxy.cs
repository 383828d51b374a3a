/*
 * Thin logging layer over a PrintPort that reads PLD layout items from a Crystal report and
 * forwards start, line, data, end and export calls to it. LoadReport must come first: it builds a
 * PrintPort from the document's RptDoc and keeps it only when it yields at least one item, so
 * IsContainPldDataSource tells callers whether the other members can be used. Each forwarding call
 * is bracketed by + and - log lines, the exit line written from a finally block so it appears even
 * when the call throws. IsPLDTable is static and needs no loaded report.
 */
using B1CrystalReportsBridge.PLD.MetaData;
using B1CrystalReportsBridge.PLD.VirtualPrinter;

namespace B1CrystalReportsBridge.PLD
{
    class PLDReportProxy
    {
        #region member

        /// <summary>
        /// Null before LoadReport and reset to null when the report has no items; every instance
        /// member that forwards to it then throws NullReferenceException.
        /// </summary>
        private PrintPort m_pldReport;
        #endregion

        #region function

        public IRdoc GetReportHeader()
        {
            Logger.LogInfo("+PLDReportProxy:GetReportHeader()");
            try
            {
                return m_pldReport.ReportHeader;
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:GetReportHeader()");
            }
        }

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
                // The index is zero-based and passed straight to the item list, so that list's
                // range checks apply.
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

            // Each load replaces any earlier PrintPort, so the proxy reflects only the most recent
            // document.
            m_pldReport = new PrintPort();
            m_pldReport.Load(reportDocument.RptDoc);

            int itemCount = 0;
            // GetItemCount reads the field, which is why it is assigned before this check; a count
            // of 0 marks the report as not PLD.
            itemCount = GetItemCount();
            if (itemCount <= 0)
            {
                m_pldReport = null;
                Logger.LogInfo("Not PLD report");
            }
            else
            {
                Logger.LogInfo("This is a PLD report, item count={0}", itemCount);
            }

            Logger.LogInfo("-PLDReportProxy:LoadReport()");
        }

        public bool IsContainPldDataSource()
        {
            Logger.LogInfo("+PLDReportProxy:IsContainPldDataSource()");

            try
            {
                return (m_pldReport != null);
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:IsContainPldDataSource()");
            }
        }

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

        public void ReportLineData(int applId, string itemData, long dateTime, long value, string symbol, int format)
        {
            Logger.LogInfo("+PLDReportProxy:ReportLineData()");
            try
            {
                // Arguments pass through unchanged; this method adds only the log lines.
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

        public static bool IsPLDTable(string tableName)
        {
            Logger.LogInfo("+PLDReportProxy:IsPLDTable()");
            try
            {
                // Works without any loaded report.
                return DataSource.IsPLDTable(tableName);
            }
            finally
            {
                Logger.LogInfo("-PLDReportProxy:IsPLDTable()");
            }
        }

        #endregion
    }
}
