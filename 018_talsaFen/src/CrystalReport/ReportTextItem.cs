/*
 * Leaf node whose text is handed to the constructor rather than read from a report object.
 */
namespace talsaFen.CrystalReport
{
    public class ReportTextItem : ReportItem
    {
        public ReportTextItem(string name, string text, ReportNode parent)
            : base(name, parent)
        {
            _text = text;
        }

        public override string GetDescription()
        {
            return "TextItem";
        }
    }
}
