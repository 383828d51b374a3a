/*
 * Leaf node for one report object that keeps the object and copies its text when it is a
 * TextObject.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace talsaFen.CrystalReport
{
    public class ReportObjectItem : ReportItem
    {
        public ReportObjectItem(string name, ReportNode parent)
            : base(name, parent)
        {
        }

        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;

            // Any other object kind leaves _text as it was.
            TextObject obj = _relatedObj as TextObject;
            if (obj != null)
            {
                _text = obj.Text;
            }
        }

        public override string GetDescription()
        {
            return "ObjectItem";
        }
    }
}
