/*
 * Root node for one Crystal report document. Construct hangs child containers for summary info,
 * sections, parameters, formulas and subreports under it, in that order. GenerateReport later
 * calls Update to write translations for a language back into the same document and returns it.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace talsaFen.CrystalReport
{
    public class ReportCRReport : ReportContainer
    {
        public ReportCRReport(string name, ReportNode parent) : base(name, parent)
        {
            
        }

        /// <summary>
        /// Any object is stored, but only a ReportDocument gets children; anything else leaves the
        /// node empty.
        /// </summary>
        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;

            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDoc;
            reportDoc = _relatedObj as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            if (reportDoc != null)
            {
                // summary info
                if (!reportDoc.IsSubreport)
                {
                    ReportNode node = new ReportSummaryInfo(this);
                    node.Construct(reportDoc);
                    AddNode(node);
                }

                // sections
                ReportNode nodeSections = new ReportSections(this);
                nodeSections.Construct(reportDoc);
                AddNode(nodeSections);

                // parameterfields
                ReportNode nodeParameterFields = new ReportParameters(this);
                nodeParameterFields.Construct(reportDoc);
                AddNode(nodeParameterFields);

                // formulafields
                ReportNode nodeFormulaFields = new ReportFormulas(this);
                nodeFormulaFields.Construct(reportDoc);
                AddNode(nodeFormulaFields);

                // subreports
                if (!reportDoc.IsSubreport)
                {
                    ReportNode node = new ReportSubReports(this);
                    node.Construct(reportDoc);
                    AddNode(node);
                }
            }
        }

        public override string GetDescription()
        {
            return "CrystalReport";
        }

        /// <summary>
        /// Translates in place and then returns the stored document; the result is null when the
        /// stored object is not a ReportDocument.
        /// </summary>
        public ReportDocument GenerateReport(string language)
        {
            Update(language);

            return _relatedObj as ReportDocument;
        }
    }
}
