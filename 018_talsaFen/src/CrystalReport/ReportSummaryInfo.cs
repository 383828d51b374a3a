/*
 * Container for four summary-info text fields of a report document: keywords, comments, subject
 * and title. Construct adds one ReportTextItem per field, holding the document's current text.
 * Update writes each child's translation back into the same field. The fields and children are
 * linked only by child position, which the index constants record.
 */
namespace talsaFen.CrystalReport
{
    public class ReportSummaryInfo : ReportContainer
    {
        /// <summary>
        /// Positions of the children in the order Construct adds them. If that add order changes,
        /// these must change with it, or Update writes translations into the wrong fields.
        /// </summary>
        const int KEYWORDSINREPORT_INDEX = 0;
        const int REPORTCOMMENTS_INDEX = 1;
        const int REPORTSUBJECT_INDEX = 2;
        const int REPORTTITLE_INDEX = 3;

        public ReportSummaryInfo(ReportNode parent)
            : base(ReportNode.SUMMARYINFONAME, parent)
        {
            
        }

        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;

            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDoc;
            reportDoc = _relatedObj as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            if (reportDoc != null)
            {
                // The item's text is fixed here in the constructor; Construct then gets the
                // document only as its related object.
                ReportItem nodeItem = new ReportTextItem(ReportNode.SUMMARYINFO_KEYWORDSINREPORT, reportDoc.SummaryInfo.KeywordsInReport, this);
                nodeItem.Construct(reportDoc);
                AddNode(nodeItem);

                nodeItem = new ReportTextItem(ReportNode.SUMMARYINFO_REPORTCOMMENTS, reportDoc.SummaryInfo.ReportComments, this);
                nodeItem.Construct(reportDoc);
                AddNode(nodeItem);

                nodeItem = new ReportTextItem(ReportNode.SUMMARYINFO_REPORTSUBJECT, reportDoc.SummaryInfo.ReportSubject, this);
                nodeItem.Construct(reportDoc);
                AddNode(nodeItem);

                nodeItem = new ReportTextItem(ReportNode.SUMMARYINFO_REPORTTITLE, reportDoc.SummaryInfo.ReportTitle, this);
                nodeItem.Construct(reportDoc);
                AddNode(nodeItem);
            }
        }

        public override string GetDescription()
        {
            return "SummaryInfo";
        }

        /// <summary>
        /// Unlike the section node there is no HasChild check. Instead each child is tested for
        /// null, and a null result leaves its field as it is.
        /// </summary>
        protected override void Update(string language)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDoc;
            reportDoc = _relatedObj as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            if (reportDoc != null)
            {
                ReportNode node;
                node = GetChildNode(KEYWORDSINREPORT_INDEX);
                // A locked child is skipped, so the document keeps its existing keywords; the same
                // holds for the three fields below.
                if (node != null && !node.IsLocked)
                {
                    reportDoc.SummaryInfo.KeywordsInReport = node.GetTranslation(language);
                }
                node = GetChildNode(REPORTCOMMENTS_INDEX);
                if (node != null && !node.IsLocked)
                {
                    reportDoc.SummaryInfo.ReportComments = node.GetTranslation(language);
                }
                node = GetChildNode(REPORTSUBJECT_INDEX);
                if (node != null && !node.IsLocked)
                {
                    reportDoc.SummaryInfo.ReportSubject = node.GetTranslation(language);
                }
                node = GetChildNode(REPORTTITLE_INDEX);
                if (node != null && !node.IsLocked)
                {
                    reportDoc.SummaryInfo.ReportTitle = node.GetTranslation(language);
                }
            }
        }
    }
}
