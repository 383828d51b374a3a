/*
 * Node for one report section. Construct adds a ReportObjectItem child for each text or
 * field-heading object. Update writes each child's translation back into the matching object.
 * Children are paired with objects only by position, so both loops must filter the same kinds in
 * the same order.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace talsaFen.CrystalReport
{
    public class ReportSection : ReportContainer
    {
        public ReportSection(string name, ReportNode parent)
            : base(name, parent)
        {
        }

        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;

            Section sec = _relatedObj as Section;
            if (sec != null)
            {
                for (int i = 0; i < sec.ReportObjects.Count; i++)
                {
                    ReportObject obj = sec.ReportObjects[i];
                    if (obj.Kind == ReportObjectKind.TextObject ||
                        obj.Kind == ReportObjectKind.FieldHeadingObject)
                    {
                        ReportItem nodeObj = new ReportObjectItem(obj.Name, this);
                        nodeObj.Construct(obj);
                        AddNode(nodeObj);
                    }
                }
            }
        }

        public override string GetDescription()
        {
            return "Section";
        }

        protected override void Update(string language)
        {
            // A section with no children has nothing to write back.
            if (!this.HasChild())
                return;

            Section sec = _relatedObj as Section;
            if (sec != null)
            {
                // iChild counts only matching objects, so the nth text or field-heading object
                // maps to child n. For example, objects [text, other kind, heading] map to
                // children 0 and 1.
                int iChild = 0;
                for (int i = 0; i < sec.ReportObjects.Count; i++)
                {
                    ReportObject obj = sec.ReportObjects[i];
                    if (obj.Kind == ReportObjectKind.TextObject ||
                        obj.Kind == ReportObjectKind.FieldHeadingObject)
                    {
                        ReportNode nodeObj = this.GetChildNode(iChild);
                        // A locked child leaves the text already in the report untouched.
                        if (nodeObj != null && !nodeObj.IsLocked)
                        {
                            ((TextObject)obj).Text = nodeObj.GetTranslation(language);
                        }
                        iChild++;
                    }
                }
            }
        }
    }
}
