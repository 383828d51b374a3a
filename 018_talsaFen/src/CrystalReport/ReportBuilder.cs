/*
 * Wraps one Crystal ReportDocument and turns it into a tree of report nodes rooted at a
 * ReportCRReport. That root then builds its own children in Construct.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace talsaFen.CrystalReport
{
    public class ReportBuilder
    {
        ReportDocument _rptDoc;

        public ReportBuilder(ReportDocument rptDoc)
        {
            _rptDoc = rptDoc;
        }

        public ReportNode GetReportTree()
        {
            return BuildReportItem();
        }

        private ReportCRReport BuildReportItem()
        {
            string strName = string.Empty;
            // A subreport is labelled by its Name and a main report by its FileName, so the root
            // node's name depends on which kind of document was passed in.
            if (_rptDoc.IsSubreport)
            {
                strName = _rptDoc.Name; //is subreport
            }
            else
            {
                strName = _rptDoc.FileName; // main report
            }

            ReportCRReport item = new ReportCRReport(strName, null);
            
            item.Construct(_rptDoc);

            return item;
        }
    }
}
