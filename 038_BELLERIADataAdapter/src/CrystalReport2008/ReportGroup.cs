using System.Xml;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    /// <summary>
    /// A group level: it holds the group header, the nested levels or details and the group footer,
    /// and writes one Group element per group in the value stream, up to the $EndGroups$ marker.
    /// </summary>
    public class ReportGroup : ReportNode
    {
        private int _level;

        public ReportGroup()
        {
            _type = ReportNodeType.Group;
        }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public override void WriteXML(XmlTextWriter xmlWriter, RPTExportHelper helper)
        {
            while (helper.ValueList.Count > 0 && helper.ValueList[0] != PreDefinedValues.ENDGROUPS)
            {
                // A group whose nodes take no value would repeat forever; it is written once.
                string first = helper.ValueList[0];
                xmlWriter.WriteStartElement(Description);
                xmlWriter.WriteAttributeString("Level", Level.ToString());
                foreach (ReportNode node in Childs)
                    node.WriteXML(xmlWriter, helper);
                xmlWriter.WriteEndElement();
                if (helper.ValueList.Count > 0 && object.ReferenceEquals(first, helper.ValueList[0]))
                    break;
            }

            if (helper.ValueList.Count > 0 && helper.ValueList[0] == PreDefinedValues.ENDGROUPS)
                helper.ValueList.RemoveAt(0);
        }
    }
}
