using System.Xml;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    /// <summary>
    /// A text object of a section; it takes the next value of the export stream, which is the text
    /// as the report shows it.
    /// </summary>
    public class ReportTextObject : ReportNode
    {
        private string _text = string.Empty;

        public ReportTextObject()
        {
            _type = ReportNodeType.TextObject;
        }

        public string Text
        {
            get { return _text; }
            internal set { _text = value; }
        }

        public override string Description
        {
            get { return "Text"; }
        }

        public override void WriteXML(XmlTextWriter xmlWriter, RPTExportHelper helper)
        {
            string value = Text;
            if (helper.ValueList.Count > 0)
            {
                value = helper.ValueList[0];
                helper.ValueList.RemoveAt(0);
            }

            xmlWriter.WriteStartElement(Description);
            xmlWriter.WriteAttributeString("Name", Name);
            xmlWriter.WriteElementString("TextValue", value);
            xmlWriter.WriteEndElement();
        }
    }
}
