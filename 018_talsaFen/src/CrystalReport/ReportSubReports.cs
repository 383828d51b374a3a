/*
 * Container that finds every subreport object in every section of a main report. For each one it
 * adds a complete report tree built by a new ReportBuilder.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace talsaFen.CrystalReport
{
    public class ReportSubReports : ReportContainer
    {
        public ReportSubReports(ReportNode parent)
            : base(ReportNode.SUBREPORTSNAME, parent)
        {
        }

        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;

            ReportDocument reportDoc = null;
            reportDoc = _relatedObj as ReportDocument;
            if (reportDoc != null)
            {
                Section sec;
                // All objects of all sections are scanned; only SubreportObject kinds are opened.
                for (int i = 0; i < reportDoc.ReportDefinition.Sections.Count; i++)
                {
                    sec = reportDoc.ReportDefinition.Sections[i];
                    for (int j = 0; j < sec.ReportObjects.Count; j++)
                    {
                        ReportObject obj = sec.ReportObjects[j];
                        if (obj.Kind == ReportObjectKind.SubreportObject)
                        {
                            SubreportObject subRptObj = (SubreportObject)obj;
                            // The opened document has IsSubreport set, so the ReportCRReport built
                            // for it is named by its Name. Its tree has no summary info and no
                            // subreport list of its own, so nesting stops at one level.
                            ReportDocument subReport = subRptObj.OpenSubreport(subRptObj.SubreportName);
                            
                            ReportBuilder builder = new ReportBuilder(subReport);
                            AddNode(builder.GetReportTree());
                        }
                    }
                }
            }
        }

        public override string GetDescription()
        {
            return "SubReports";
        }
    }
}
