/*
 * Defines a tree of report nodes that writes export values as Crystal Reports XML. Each node has a
 * type, a name, a parent and a child collection. NodePath, GetValidXmlPath and GetReportName walk
 * up through parents toward the root, and CreateNode maps a ReportNodeType to its node class.
 * WriteXML recurses through the children while values are read from RPTExportHelper.ValueList.
 * ReportDetails repeats its row until the $EndDetails$ marker, and can move rows into separate
 * files of at most 200 rows each.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;

using System.Xml;
using System.IO;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    #region Report Section
    public abstract class ReportNode
    {
        protected internal string _name;
        protected internal ReportNodeType _type;
        /// <summary>
        /// Empty by default; GetValidXmlPath treats an empty path as a signal to use the parent's
        /// path.
        /// </summary>
        private string _xmlFilePath = string.Empty;

        /// <summary>
        /// Created in the constructor and given this node, so every node starts with a collection.
        /// </summary>
        internal ReportNodeCollection _childs;
        private ReportNode _parent;
        /// <summary>
        /// Set through IsPlaceHolder. On ReportDetails it sends the rows to separate files.
        /// </summary>
        private bool _bPlaceHolder;

        public string Name
        {
            get { return _name; }
            internal set { _name = value; }
        }

        public ReportNodeType Type
        {
            get { return _type; }
        }

        public IEnumerable<ReportNode> Childs
        {
            get { return _childs; }
        }

        public ReportNode Parent
        {
            get { return _parent; }
            internal set { _parent = value; }
        }

        protected ReportNode()
        {
            _childs = new ReportNodeCollection(this);
        }

        public virtual string Description
        {
            get { return Type.ToString(); }
        }

        /// <summary>
        /// Joins names from the root down with backslashes; a node named D directly under the root
        /// gives Report\D. Any non-root node must have Parent set, or the walk fails with a null
        /// reference.
        /// </summary>
        public virtual string NodePath
        {
            get
            {
                if (Type == ReportNodeType.Root)
                    return Name;
                else
                    return Parent.NodePath + "\\" + Name;
            }
        }

        /// <summary>
        /// Writes an element named by Description. Its children are written in order only while
        /// helper.ValueList still has values; with an empty list the element is left empty. This
        /// base version reads no values itself.
        /// </summary>
        public virtual void WriteXML(XmlTextWriter xmlWriter, RPTExportHelper helper)
        {
            xmlWriter.WriteStartElement(Description);

            if (helper.ValueList.Count > 0)
            {
                foreach (ReportNode node in Childs)
                    node.WriteXML(xmlWriter, helper);
            }
            xmlWriter.WriteEndElement();
        }

        public bool IsPlaceHolder
        {
            get { return _bPlaceHolder; }
            set { _bPlaceHolder = value; }
        }

        public string XMLFilePath
        {
            get { return _xmlFilePath; }
            set { _xmlFilePath = value; }
        }

        /// <summary>
        /// Returns the nearest non-empty XMLFilePath from this node or its ancestors, stopping at
        /// the root even when the root's path is empty.
        /// </summary>
        public string GetValidXmlPath()
        {
            if (Type == ReportNodeType.Root || !string.IsNullOrEmpty(XMLFilePath))
                return XMLFilePath;
            else
                return Parent.GetValidXmlPath();
        }

        /// <summary>
        /// Returns the name of the nearest SubReport node, counting this one, or empty text if the
        /// root is reached first.
        /// </summary>
        public string GetReportName()
        {
            if (Type == ReportNodeType.Root)
                return string.Empty;
            if (Type == ReportNodeType.SubReport)
                return Name;
            else
                return Parent.GetReportName();
        }

        /// <summary>
        /// Page and PageHeader both produce a PageHeader. A type with no case returns null, so
        /// callers must check the result.
        /// </summary>
        public static ReportNode CreateNode(ReportNodeType type)
        {
            switch (type)
            {
                case ReportNodeType.Root:
                    return new Report();
                case ReportNodeType.ReportHeader:
                    return new ReportHeader();
                case ReportNodeType.ReportFooter:
                    return new ReportFooter();
                case ReportNodeType.PageHeader:
                case ReportNodeType.Page:
                    return new PageHeader();
                case ReportNodeType.PageFooter:
                    return new PageFooter();
                case ReportNodeType.Detail:
                    return new ReportDetails();
                case ReportNodeType.Group:
                    return new ReportGroup();
                case ReportNodeType.GroupHeader:
                    return new ReportGroupHeader();
                case ReportNodeType.GroupFooter:
                    return new ReportGroupFooter();
                case ReportNodeType.Section:
                    return new ReportSection();
                case ReportNodeType.FieldObject:
                    return new ReportField();
                case ReportNodeType.TextObject:
                    return new ReportTextObject();
                case ReportNodeType.SubReport:
                    return new ReportSubReport();
                default:
                    break;
            }

            return null;
        }
    }

    /// <summary>
    /// Root of the tree: type Root, name Report, element name CrystalReport, plus its own list of
    /// parameters.
    /// </summary>
    public class Report : ReportNode
    {
        private bool hasSampleData;
        private List<ReportParameter> _reportparameters;

        public bool HasSampleData
        {
            get { return hasSampleData; }
            set { hasSampleData = value; }
        }

        public List<ReportParameter> ReportParameters
        {
            get { return _reportparameters; }
        }

        public Report()
        {
            _type = ReportNodeType.Root;
            _name = "Report";

            _reportparameters = new List<ReportParameter>();
        }

        public override string Description
        {
            get { return "CrystalReport"; }
        }

        /// <summary>
        /// Writes the root element in the report-detail namespace with the xsi schemaLocation
        /// attribute, then writes the children under the same empty-list rule as the base class.
        /// </summary>
        public override void WriteXML(XmlTextWriter xmlWriter, RPTExportHelper helper)
        {
            xmlWriter.WriteStartElement(Description, "urn:crystal-reports:schemas:report-detail");
            xmlWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            xmlWriter.WriteAttributeString("xsi", "schemaLocation", null, "urn:crystal-reports:schemas:report-detail http://www.businessobjects.com/products/xml/CR2008Schema.xsd");

            if (helper.ValueList.Count > 0)
            {
                foreach (ReportNode node in Childs)
                    node.WriteXML(xmlWriter, helper);
            }
            xmlWriter.WriteEndElement();

        }
    }

    /// <summary>
    /// This and the following node types only set their type and use the base writing.
    /// </summary>
    class ReportHeader : ReportNode
    {
        public ReportHeader()
        {
            _type = ReportNodeType.ReportHeader;
        }
    }

    class ReportFooter : ReportNode
    {
        public ReportFooter()
        {
            _type = ReportNodeType.ReportFooter;
        }
    }

    class Page : ReportNode
    {
        public Page()
        {
            _type = ReportNodeType.Page;
        }
    }

    class PageHeader : ReportNode
    {
        public PageHeader()
        {
            _type = ReportNodeType.PageHeader;
        }
    }

    class PageFooter : ReportNode
    {
        public PageFooter()
        {
            _type = ReportNodeType.PageFooter;
        }
    }

    #endregion

    public class ReportDetails : ReportNode
    {
        public ReportDetails()
        {
            _type = ReportNodeType.Detail;
        }

        public override string Description
        {
            get { return "Details"; }
        }

        /// <summary>
        /// Writes at most 200 Details rows into one writer. Returns false when the cap is reached
        /// while values remain and the front is not $EndDetails$, so the caller opens another file.
        /// Otherwise it removes a leading end marker and returns true. Example: 450 rows followed
        /// by $EndDetails$ give false, false, then true after 50 rows; exactly 200 rows followed by
        /// the marker return true from a single file.
        /// </summary>
        private bool WriteXML4Details(XmlTextWriter xmlWriter, RPTExportHelper helper)
        {
            int count = 0;
            int maxDetailXmlRowNumber = 200; // we want each xml till $EndDetails$ less than 500KB; when it exceeds, we want to start a new one;

            // Stops when the list is empty, when $EndDetails$ is at the front, or when the cap is
            // reached.
            while (helper.ValueList.Count > 0 && helper.ValueList[0] != PreDefinedValues.ENDDETAILS && count < maxDetailXmlRowNumber)
            {
                count++;
                xmlWriter.WriteStartElement(Description);
                foreach (ReportNode node in Childs)
                {
                    // If the marker reaches the front partway through a row, the remaining
                    // children are skipped, so the last row can be partly filled.
                    if (helper.ValueList.Count > 0 && helper.ValueList[0] != PreDefinedValues.ENDDETAILS)
                        node.WriteXML(xmlWriter, helper);
                }
                xmlWriter.WriteEndElement();
            }

            if (helper.ValueList.Count > 0 && helper.ValueList[0] != PreDefinedValues.ENDDETAILS && count >= maxDetailXmlRowNumber)
            {
                return false;
            }

            if (helper.ValueList.Count > 0)
            {
                if (helper.ValueList[0] == PreDefinedValues.ENDDETAILS || helper.ValueList[0] == PreDefinedValues.ENDGROUPS)
                    helper.ValueList.RemoveAt(0);
            }

            return true;
        }

        /// <summary>
        /// In placeholder mode an empty Details element stays in the main XML, and the rows go to
        /// numbered files instead. Example: main file out\r.xml, node path Report\D and no
        /// subreport give out\r\r_Report_D_0.xml, then _1.xml, and so on. Inside a subreport the
        /// files go one folder deeper, named after the subreport.
        /// </summary>
        public override void WriteXML(XmlTextWriter xmlWriter, RPTExportHelper helper)
        {
            // if it is placeHolder, write into a separate XML
            if (IsPlaceHolder)
            {
                // write a temp row in top level XML section like below 
                //<Details />
                xmlWriter.WriteStartElement(Description);
                xmlWriter.WriteEndElement();

                string xmlDirPath = GetValidXmlPath();
                string fileName = Path.GetFileNameWithoutExtension(xmlDirPath);
                string folderPath = Path.Combine(Path.GetDirectoryName(xmlDirPath), fileName);

                string rptName = GetReportName();
                if (!string.IsNullOrEmpty(rptName))
                   folderPath = Path.Combine(folderPath, rptName);

                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);

                int index = 0;
                bool bDetailStreamNotInterruptedByOtherBO = false;
                // keep writing new files until the details stream ends within one file
                string nodePath = this.NodePath.Replace(@"\", "_");

                // Each pass writes a complete standalone document with the same root element and
                // schema attributes as Report.WriteXML. An empty value list still produces one
                // file with no rows before the loop ends.
                while (!bDetailStreamNotInterruptedByOtherBO)
                {
                    string xmlFile = Path.Combine(folderPath, string.Format("{0}_{1}_{2}.xml", fileName, nodePath, index.ToString()));
                    XmlTextWriter detailsWriter = new XmlTextWriter(xmlFile, System.Text.Encoding.UTF8);
                    detailsWriter.Formatting = Formatting.Indented;
                    detailsWriter.WriteStartDocument();
                    detailsWriter.WriteStartElement("CrystalReport", "urn:crystal-reports:schemas:report-detail");
                    detailsWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    detailsWriter.WriteAttributeString("xsi", "schemaLocation", null, "urn:crystal-reports:schemas:report-detail http://www.businessobjects.com/products/xml/CR2008Schema.xsd");
 
                    bDetailStreamNotInterruptedByOtherBO = WriteXML4Details(detailsWriter, helper);

                    detailsWriter.WriteEndElement();
                    detailsWriter.WriteEndDocument();
                    detailsWriter.Flush();
                    detailsWriter.Close();

                    index++;
                }

                return;
            }

            // Outside placeholder mode, all rows are written into the current writer with no cap,
            // then a leading end marker is removed, as in WriteXML4Details.
            while (helper.ValueList.Count > 0 && helper.ValueList[0] != PreDefinedValues.ENDDETAILS)
            {
                xmlWriter.WriteStartElement(Description);
                foreach (ReportNode node in Childs)
                {
                    if (helper.ValueList.Count > 0 && helper.ValueList[0] != PreDefinedValues.ENDDETAILS)
                        node.WriteXML(xmlWriter, helper);
                }
                xmlWriter.WriteEndElement();
            }

            if (helper.ValueList.Count > 0)
            {
                if (helper.ValueList[0] == PreDefinedValues.ENDDETAILS || helper.ValueList[0] == PreDefinedValues.ENDGROUPS)
                    helper.ValueList.RemoveAt(0);
            }
        }

    }
}
