/*
 * A section node writes itself as an element named by Description, with its SectionNumber as an
 * attribute. Each child then writes inside it in turn, so the children take their values from the
 * export stream in layout order.
 */
using System.Xml;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    /// <summary>
    /// One section of an area; SectionNumber is its index among all the area's sections.
    /// </summary>
    public class ReportSection : ReportNode
    {
        private int _sectionNumber;
        private int _totalSectionNumber;

        public ReportSection()
        {
            _type = ReportNodeType.Section;
        }

        public int SectionNumber
        {
            get { return _sectionNumber; }
            internal set { _sectionNumber = value; }
        }

        public int TotalSectionNumber
        {
            get { return _totalSectionNumber; }
            internal set { _totalSectionNumber = value; }
        }

        /// <summary>
        /// TotalSectionNumber is not written; only SectionNumber goes into the XML.
        /// </summary>
        public override void WriteXML(XmlTextWriter xmlWriter, RPTExportHelper helper)
        {
            xmlWriter.WriteStartElement(Description);
            xmlWriter.WriteAttributeString("SectionNumber", SectionNumber.ToString());
            foreach (ReportNode node in Childs)
                node.WriteXML(xmlWriter, helper);
            xmlWriter.WriteEndElement();
        }
    }
}
