/*
 * Container that creates one ReportSection child per section of the report definition, named after
 * the section. It passes each Section to that child so the child can build its own object items.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace talsaFen.CrystalReport
{
    public class ReportSections : ReportContainer
    {
        public ReportSections(ReportNode parent)
            : base(ReportNode.SECTIONSNAME, parent)
        {
        }

        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;

            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDoc = null;
            reportDoc = _relatedObj as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            if (reportDoc != null)
            {
                Section sec;
                ReportSection item;
                // Children are added in section index order, the same order the sections have in
                // the definition.
                for (int i = 0; i < reportDoc.ReportDefinition.Sections.Count; i++)
                {
                    sec = reportDoc.ReportDefinition.Sections[i];
                    item = new ReportSection(sec.Name, this);
                    item.Construct(sec);
                    this.AddNode(item);
                }
            }
        }

        public override string GetDescription()
        {
            return "Sections";
        }
    }
}
