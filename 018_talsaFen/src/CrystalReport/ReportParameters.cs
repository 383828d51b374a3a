/*
 * Container that lists a report document's parameter fields as ReportParameterField children. Each
 * child is named after a field and built from its ParameterFieldDefinition.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace talsaFen.CrystalReport
{
    public class ReportParameters : ReportContainer
    {
        public ReportParameters(ReportNode parent)
            : base(ReportNode.PARAMETERSNAME, parent)
        {
        }

        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;

            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDoc = null;
            reportDoc = _relatedObj as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            if (reportDoc != null)
            {
                foreach (ParameterFieldDefinition param in reportDoc.DataDefinition.ParameterFields)
                {
                    // Only fields whose ReportName equals this document's Name become children;
                    // any other field in the collection is skipped.
                    if (param.ReportName == reportDoc.Name)
                    {
                        ReportParameterField item = new ReportParameterField(param.Name, this);
                        item.Construct(param);
                        AddNode(item);
                    }
                }
            }
        }

        public override string GetDescription()
        {
            return "Parameters";
        }
    }
}
