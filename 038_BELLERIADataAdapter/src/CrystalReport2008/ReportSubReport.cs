using System.Xml;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    /// <summary>
    /// A subreport object; its areas are parsed beneath it and written inside a Subreport element.
    /// </summary>
    public class ReportSubReport : ReportNode
    {
        public ReportSubReport()
        {
            _type = ReportNodeType.SubReport;
        }

        public override string Description
        {
            get { return "Subreport"; }
        }

        public override void WriteXML(XmlTextWriter xmlWriter, RPTExportHelper helper)
        {
            xmlWriter.WriteStartElement(Description);
            xmlWriter.WriteAttributeString("Name", Name);
            foreach (ReportNode node in Childs)
                node.WriteXML(xmlWriter, helper);
            xmlWriter.WriteEndElement();
        }
    }
}
