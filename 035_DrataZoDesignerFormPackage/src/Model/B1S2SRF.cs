/*
 * Converts a designer form description held as XML into an SRF form document and optionally saves
 * it to disk. The input is read from B1sPath if that file exists, otherwise from XmlInputString.
 * Transform runs the steps in a fixed order: Init parses a fresh copy of the SRF skeleton and
 * caches its insertion nodes, LoadB1s parses the input, and then the form attributes, data
 * sources, choose-from-lists and items are copied into the cached nodes. Most attribute copying
 * goes through CopyNodeAttribute, which renames attributes through TagMappingEx under a category
 * string. Items that contain nested items are expanded by ProcessGroupItems into a row of tab-like
 * items, a rect item and a shared user data source.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.FormPackage.Model
{
    public class B1S2SRF
    {
        /// <summary>
        /// Skeleton of the output document. Each empty action type="add" element is an insertion
        /// point that Init caches, so every appended child lands inside an add action.
        /// </summary>
        private static string m_srfTemplate =
        "<?xml version=\"1.0\" encoding=\"UTF-16\" ?>"+
        "<Application><forms>" +
        "<action type=\"add\">" +
        "<form appformnumber=\"-1\" FormType=\"-1\" type=\"0\" BorderStyle=\"0\" uid=\"\" title=\"New Form 1\" visible=\"1\" default_button=\"\" pane=\"0\" color=\"0\" left=\"465\" top=\"61\" width=\"508\" height=\"337\" client_width=\"492\" client_height=\"299\" AutoManaged=\"0\" SupportedModes=\"15\" ObjectType=\"\">"+
        "<datasources>" +
        "<DataTables/>" +
        "<dbdatasources><action type=\"add\"/></dbdatasources>" +
        "<userdatasources><action type=\"add\"/></userdatasources>" +
        "</datasources>" +
        "<Menus/>" +
        "<items><action type=\"add\"/></items>"+
        "<ChooseFromListCollection><action type=\"add\"><ChooseFromList UniqueID=\"-1\" ObjectType=\"-1\" MultiSelection=\"0\" IsSystem=\"1\"/></action></ChooseFromListCollection>"+
        "<DataBrowser/><Settings/>"+
        "</form>"+
        "</action></forms></Application>";

        /// <summary>
        /// Default attribute set for the rect item that ProcessGroupItems builds under each item
        /// group. Its uid, position, size and pane range are overwritten, and every other attribute
        /// keeps this value.
        /// </summary>
        private static string m_srfRectItemTemplate =
            "<item uid=\"\" type=\"100\" left=\"36\" tab_order=\"0\" width=\"226\" top=\"118\" height=\"131\" visible=\"1\" enabled=\"1\" from_pane=\"0\" to_pane=\"0\" disp_desc=\"0\" right_just=\"0\" description=\"\" linkto=\"\" forecolor=\"-1\" backcolor=\"-1\" text_style=\"0\" font_size=\"-1\" supp_zeros=\"0\" AffectsFormMode=\"1\"><AutoManagedAttribute/><specific/></item>";

        /// <summary>
        /// Source file path. When it names an existing file, LoadB1s reads it and replaces
        /// XmlInputString with its text.
        /// </summary>
        private string m_b1sPath;
        private string m_srfPath;
        private string m_xmlInputString;
        /// <summary>
        /// The serialized SRF, filled in by Transform before it writes any file.
        /// </summary>
        private string m_xmlOutputString;

        private XmlDocument m_b1sDoc;
        private XmlDocument m_srfDoc;

        /// <summary>
        /// The nodes from here to m_srfcflNode point into m_srfDoc and are reset by each Init, so
        /// they are valid only during one Transform.
        /// </summary>
        private XmlNode m_srfFormNode;
        private XmlNode m_srfSettingsNode;
        private XmlNode m_srfDataBrowserNode;
        /// <summary>
        /// The action element inside the skeleton's items, where every flat item, tab item and rect
        /// item is appended.
        /// </summary>
        private XmlNode m_srfItemsActionNode;
        private XmlNode m_srfdbdsActionNode;
        private XmlNode m_srfuserdsActionNode;
        /// <summary>
        /// The DataTables element itself. DataTable entries go straight under it because the
        /// skeleton has no action element there.
        /// </summary>
        private XmlNode m_srfdtNode;
        private XmlNode m_srfcflNode;

        /// <summary>
        /// Init and LoadB1s compare these strings with string.Empty, so starting them empty marks
        /// them as not supplied.
        /// </summary>
        public B1S2SRF()
        {
            this.B1sPath = string.Empty;
            this.Srfpath = string.Empty;
            this.XmlInputString = string.Empty;
            this.XmlOutputString = string.Empty;
        }

        public string B1sPath
        {
            get { return m_b1sPath; }
            set { m_b1sPath = value; }
        }

        public string Srfpath
        {
            get { return m_srfPath; }
            set { m_srfPath = value; }
        }

        /// <summary>
        /// Callers can set the input but not read it back. LoadB1s may overwrite it with the file
        /// text.
        /// </summary>
        public string XmlInputString
        {
            private get { return m_xmlInputString; }
            set { m_xmlInputString = value; }
        }

        public string XmlOutputString
        {
            get { return m_xmlOutputString; }
            private set { m_xmlOutputString = value; }
        }

        /// <summary>
        /// Returns false when there is no usable input, when the root element is missing or when a
        /// form or item step reports failure. Exceptions raised while parsing or saving reach the
        /// caller. Data sources are transformed before items because ProcessGroupItems looks up an
        /// existing user data source by uid and reuses it.
        /// </summary>
        public bool Transform()
        {
            if (!Init())
            {
                return false;
            }

            if (!LoadB1s())
            {
                return false;
            }

            try
            {
                XmlNode b1sFormElement = m_b1sDoc.DocumentElement;
                if (b1sFormElement == null)
                {
                    return false;
                }

                if (!TransformForm(b1sFormElement))
                {
                    return false;
                }

                // A missing datasources or choose-from-list element gives null, and the transform
                // methods return at once in that case.
                XmlNode b1sDsNode = b1sFormElement.SelectSingleNode("datasources");
                TransformDataSources(b1sDsNode);

                XmlNode b1sCflNode = b1sFormElement.SelectSingleNode(FormSerializer.ChooseFromListsTag);
                TransformChooseFromList(b1sCflNode);

                // Only direct item children of the root are taken here. Nested items are handled
                // through TransformItem and ProcessGroupItems.
                XmlNodeList b1sItems = b1sFormElement.SelectNodes("item");
                foreach (XmlNode b1sDoc in b1sItems)
                {
                    if (!TransformItem(b1sDoc))
                    {
                        return false;
                    }
                }

                // The output string is set before the file checks, so it is available even when
                // Srfpath is empty and nothing is written.
                XmlOutputString = m_srfDoc.InnerXml;

                if (File.Exists(Srfpath))
                {
                    File.Delete(Srfpath);
                }

                // The folder is the part of the path before the last backslash. For example,
                // C:\out\a.srf creates C:\out if that folder is missing.
                if (!string.IsNullOrEmpty(Srfpath))
                {
                    int index = Srfpath.LastIndexOf('\\');
                    string folderName = Srfpath.Substring(0, index);
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }

                    m_srfDoc.Save(Srfpath);
                }
            }
            catch (Exception ex)
            {
                string errorMsg = ex.Message;
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// Fails when neither a path nor an input string is given, or when a given path does not
        /// exist. It rebuilds both documents on every call, so a second Transform starts from the
        /// clean skeleton rather than adding to the first output.
        /// </summary>
        private bool Init()
        {
            if (this.B1sPath == string.Empty && this.XmlInputString == string.Empty)
            {
                return false;
            }

            if (this.B1sPath != string.Empty && !File.Exists(this.B1sPath))
            {
                return false;
            }

            this.m_b1sDoc = new XmlDocument();
            this.m_srfDoc = new XmlDocument();
            this.m_srfDoc.InnerXml = m_srfTemplate;

          
            // The skeleton contains each of these tags once, so index 0 is always found.
            // ChildNodes[0] selects the empty add action inside items, userdatasources,
            // dbdatasources and ChooseFromListCollection.
            this.m_srfFormNode = this.m_srfDoc.GetElementsByTagName("form")[0];
            this.m_srfSettingsNode = this.m_srfDoc.GetElementsByTagName("Settings")[0];
            this.m_srfDataBrowserNode = this.m_srfDoc.GetElementsByTagName("DataBrowser")[0];
            this.m_srfItemsActionNode = this.m_srfDoc.GetElementsByTagName("items")[0].ChildNodes[0];
            this.m_srfuserdsActionNode = this.m_srfDoc.GetElementsByTagName(FormSerializer.UserDatasourcesTag)[0].ChildNodes[0];
            this.m_srfdbdsActionNode = this.m_srfDoc.GetElementsByTagName(FormSerializer.DBDatasourcesTag)[0].ChildNodes[0];
            this.m_srfdtNode = this.m_srfDoc.GetElementsByTagName(FormSerializer.DataTablesTag)[0];
            this.m_srfcflNode = this.m_srfDoc.GetElementsByTagName(FormSerializer.ChooseFromListsTag)[0].ChildNodes[0];

            return true;
        }

        private bool LoadB1s()
        {
            try
            {
                // When both are given, the file takes precedence over a string that was set
                // directly.
                if (this.B1sPath != string.Empty && File.Exists(this.B1sPath))
                {
                    XmlInputString = File.ReadAllText(this.B1sPath);
                }

                if (XmlInputString == string.Empty)
                {
                    return false;
                }

                this.m_b1sDoc.LoadXml(this.XmlInputString);
            }
            catch (Exception ex)
            {
                string errorMsg = ex.Message;
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// The same root attributes are copied three times under different mapping categories. Each
        /// category chooses which attributes reach the form, the Settings node and the DataBrowser
        /// node.
        /// </summary>
        private bool TransformForm(XmlNode formNode)
        {
            if (!CopyNodeAttribute("form", formNode, this.m_srfFormNode))
            {
                return false;
            }

            if (!CopyNodeAttribute("setting", formNode, this.m_srfSettingsNode))
            {
                return false;
            }

            if (!CopyNodeAttribute("databrowser", formNode, this.m_srfDataBrowserNode))
            {
                return false;
            }

            return true;
        }

        private void TransformChooseFromList(XmlNode cflNode)
        {
            if (cflNode == null)
            {
                return;
            }

            // Each child keeps its element name. Only its attributes that the cfl mapping knows
            // are copied, and the new element is added into the add action beside the skeleton's
            // built-in entry.
            foreach (XmlNode cfl in cflNode)
            {
                XmlNode newCfl = m_srfDoc.CreateElement(cfl.Name);
                CopyNodeAttribute("cfl", cfl, newCfl);

                this.m_srfcflNode.AppendChild(newCfl);
            }
        }

        private void TransformDataSources(XmlNode b1sDsNode)
        {
            if (b1sDsNode == null)
            {
                return;
            }

            XmlNode b1sDtNode = b1sDsNode.SelectSingleNode(FormSerializer.DataTablesTag);
            XmlNode b1sDbdNode = b1sDsNode.SelectSingleNode(FormSerializer.DBDatasourcesTag);
            XmlNode b1sUserdNode = b1sDsNode.SelectSingleNode(FormSerializer.UserDatasourcesTag);

            //copy data table           
            if (b1sDtNode != null)
            {
                AppendDataSource4DataTable(this.m_srfdtNode, b1sDtNode);
            }

            if (b1sDbdNode != null)
            {
                AppendDataSource4DataBaseAndUser(this.m_srfdbdsActionNode, b1sDbdNode);
            }

            if (b1sUserdNode != null)
            {
                AppendDataSource4DataBaseAndUser(this.m_srfuserdsActionNode, b1sUserdNode);
            }
        }

        /// <summary>
        /// Each source DataTable adds one DataTable element, even when it has no Uid, in which case
        /// that element stays empty. A non-empty Query attribute becomes a Query child element, and
        /// then the Column children are ignored. Otherwise the columns are copied into a Columns
        /// element using the dtcolumn mapping.
        /// </summary>
        private void AppendDataSource4DataTable(XmlNode srfDtNode, XmlNode b1sDtNode)
        {
            if (srfDtNode == null || b1sDtNode == null)
            {
                return;
            }

            XmlNodeList childNodes = b1sDtNode.SelectNodes("DataTable");
            foreach (XmlNode n1 in childNodes)
            {
                XmlElement appendNode = m_srfDoc.CreateElement("DataTable");
                srfDtNode.AppendChild(appendNode);

                XmlNode uid = n1.Attributes.GetNamedItem("Uid");
                if (uid != null)
                {
                    appendNode.SetAttribute("Uid", uid.Value);

                    //copy columns
                    XmlNode query = n1.Attributes.GetNamedItem("Query");
                    if (query != null && !string.IsNullOrEmpty(query.Value))
                    {
                        XmlElement queryElement = m_srfDoc.CreateElement("Query");
                        queryElement.InnerText = query.Value;
                        appendNode.AppendChild(queryElement);
                    }
                    else
                    {
                        XmlElement columnsNode = m_srfDoc.CreateElement("Columns");
                        appendNode.AppendChild(columnsNode);

                        XmlNodeList columnNodes = n1.SelectNodes("Column");
                        foreach (XmlNode n2 in columnNodes)
                        {
                            XmlNode appendColumnNode = m_srfDoc.CreateElement("Column");
                            columnsNode.AppendChild(appendColumnNode);

                            CopyNodeAttribute("dtcolumn", n2, appendColumnNode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used for both database and user data sources. Each datasource child keeps its element
        /// name and is copied under the specific mapping category into the given add action.
        /// </summary>
        private void AppendDataSource4DataBaseAndUser(XmlNode srfDDBNode, XmlNode b1sDBNode)
        {
            if (srfDDBNode == null || b1sDBNode == null)
            {
                return;
            }

            XmlNodeList childNodes = b1sDBNode.SelectNodes("datasource");
            foreach (XmlNode n in childNodes)
            {
                XmlElement ele = m_srfDoc.CreateElement(n.Name);
                srfDDBNode.AppendChild(ele);

                CopyNodeAttribute("specific", n, ele);
            }
        }

        /// <summary>
        /// An item element without attributes is skipped and counts as success. An item that
        /// contains item children is treated as a group, and any other item is copied with its
        /// specific block and columns.
        /// </summary>
        private bool TransformItem(XmlNode controlNode)
        {
            if (controlNode.Attributes.Count == 0)
            {
                return true;
            }

            XmlNodeList childItems = controlNode.SelectNodes("item");
            if (childItems.Count > 0)
            {
                ProcessGroupItems(controlNode,childItems);
            }
            else
            {
                XmlElement itemElement = m_srfDoc.CreateElement("item");
                this.m_srfItemsActionNode.AppendChild(itemElement);
                if (!CopyEntireNode(controlNode, itemElement))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The group parent must carry Top, Left, Width, Height and UniqueID, and its first child
        /// must carry FromPane and ToPane. A missing one ends in a null dereference. All children
        /// share one user data source, named by the first child's databind Alias or, when that is
        /// empty or missing, by its UniqueID.
        /// </summary>
        private void ProcessGroupItems(XmlNode parentNode, XmlNodeList childItemNodeList)
        {
            // A second items element is appended to the form. Its group action lists the UniqueID
            // of each child, while the children themselves go into the main items action further
            // down.
            XmlElement itemsElement = m_srfDoc.CreateElement("items");
            m_srfFormNode.AppendChild(itemsElement);

            XmlElement actionElement = m_srfDoc.CreateElement("action");
            actionElement.SetAttribute("type", "group");
            itemsElement.AppendChild(actionElement);

            int top = XMLConverter.FromXml<int>(parentNode.Attributes["Top"].Value);
            int left = XMLConverter.FromXml<int>(parentNode.Attributes["Left"].Value);
            int width = XMLConverter.FromXml<int>(parentNode.Attributes["Width"].Value);
            int height = XMLConverter.FromXml<int>(parentNode.Attributes["Height"].Value);

            string uidName = string.Empty;
            XmlNode databindNode = childItemNodeList[0].SelectSingleNode("specific/databind");
            string alias = string.Empty;
            if (databindNode != null)
            {
                alias = databindNode.Attributes["Alias"].Value;
            }

            if (!string.IsNullOrEmpty(alias))
            {
                uidName = alias;
            }
            else
            {
                uidName = childItemNodeList[0].Attributes["UniqueID"].Value;
            }

            XmlNode userDsNode = null;
            // The XPath is relative, so the search covers only the user data sources.
            foreach (XmlNode uidNode in m_srfuserdsActionNode.SelectNodes("*[@uid]"))
            {
                if (uidNode.Attributes["uid"].Value == uidName)
                {
                    userDsNode = uidNode;
                    break;
                }
            }

            XmlAttribute att = null;
            // If a user data source with this uid already exists, it is reused. Appending an
            // attribute of the same name replaces the old one, and AppendChild on a node already
            // in the tree moves it to the end.
            if (userDsNode == null)
            {
                userDsNode = m_srfDoc.CreateElement("datasource");
                att = m_srfDoc.CreateAttribute("uid");
                att.Value = uidName;
                userDsNode.Attributes.Append(att);
            }

            att = m_srfDoc.CreateAttribute("type");
            att.Value = "9";
            userDsNode.Attributes.Append(att);

            // The size is the number of child items, so a group of 4 tabs declares a size of 4.
            att = m_srfDoc.CreateAttribute("size");
            att.Value = XMLConverter.ToXml(childItemNodeList.Count);
            userDsNode.Attributes.Append(att);
            
            m_srfuserdsActionNode.AppendChild(userDsNode);

            // ReadNode creates the rect item as a node of m_srfDoc, so it can be appended without
            // importing.
            XmlTextReader tr = new XmlTextReader(new StringReader(m_srfRectItemTemplate));
            XmlElement rectitem = m_srfDoc.ReadNode(tr) as XmlElement;
            // The rect starts one pixel above the bottom of the tab strip and is shorter by one
            // strip height. For example, with a folder height of 20, Top 50 and Height 200 become
            // top 69 and height 180.
            rectitem.SetAttribute("top", XMLConverter.ToXml(top + B1FolderSize.Height - 1));
            rectitem.SetAttribute("left", XMLConverter.ToXml(left));
            rectitem.SetAttribute("width", XMLConverter.ToXml(width));
            rectitem.SetAttribute("height", XMLConverter.ToXml(height- B1FolderSize.Height));
            rectitem.SetAttribute("uid", parentNode.Attributes["UniqueID"].Value);

            rectitem.SetAttribute("from_pane", childItemNodeList[0].Attributes["FromPane"].Value);
            rectitem.SetAttribute("to_pane", childItemNodeList[0].Attributes["ToPane"].Value);

            m_srfItemsActionNode.AppendChild(rectitem);

            foreach (XmlNode childNode in childItemNodeList)
            {
                XmlElement groupItemElement = m_srfDoc.CreateElement("item");
                XmlNode uidAttrNode = childNode.Attributes.GetNamedItem("UniqueID");
                if (uidAttrNode != null)
                {
                    // Only the first mapped name is used for the group member attribute. A child
                    // without UniqueID is not listed in the group action.
                    List<string> srfTags = TagMappingEx.Instance.GetSRFTag("item", uidAttrNode.Name);
                    if (srfTags.Count > 0)
                    {
                        groupItemElement.SetAttribute(srfTags[0], uidAttrNode.Value);
                    }

                    actionElement.AppendChild(groupItemElement);
                }
            }

            XmlElement itemElement;
            XmlNode envNode;
            XmlElement specNode;
            // Tabs share the group width evenly, up to B1FolderSize.Width each. For example, Width
            // 300 with 4 children gives 75, so the tabs start at Left, Left+75, Left+150 and
            // Left+225. The tab size overrides whatever CopyEntireNode copied.
            int labelWidth = width / childItemNodeList.Count;
            if (labelWidth > B1FolderSize.Width) labelWidth = B1FolderSize.Width;
            foreach (XmlNode n in childItemNodeList)
            {
                itemElement = m_srfDoc.CreateElement("item");
                if (!CopyEntireNode(n, itemElement))
                {
                    return;
                }

                itemElement.SetAttribute("left", XMLConverter.ToXml(left));
                itemElement.SetAttribute("top", XMLConverter.ToXml(top));
                itemElement.SetAttribute("width", XMLConverter.ToXml(labelWidth));
                itemElement.SetAttribute("height", XMLConverter.ToXml(B1FolderSize.Height));
                left += labelWidth;

                envNode = itemElement.SelectSingleNode("specific");
                if (envNode == null)
                {
                    envNode = m_srfDoc.CreateElement("specific");
                    itemElement.AppendChild(envNode);
                }

                // A child without a databind gets one bound to the shared data source, so all tabs
                // of the group use the same alias.
                databindNode = envNode.SelectSingleNode("databind");
                if (databindNode == null)
                {
                    specNode = m_srfDoc.CreateElement("databind");
                    specNode.SetAttribute("databound", "1");
                    specNode.SetAttribute("table", "");
                    specNode.SetAttribute("alias", uidName);
                    envNode.AppendChild(specNode);
                }

                //SRF does not support add different pane item here
                // so just add the item to form
                m_srfItemsActionNode.AppendChild(itemElement);
            }
        }

        /// <summary>
        /// Returns false with a null value when the node or the attribute is missing. Callers that
        /// ignore the result test the value for empty instead.
        /// </summary>
        private bool GetNodeAttrValue(XmlNode node,string attrName,out string attrValue)
        {
            attrValue = null;
            if (node == null)
            {
                return false;
            }

            XmlNode attrNode=node.Attributes.GetNamedItem(attrName);
            if (attrNode == null)
            {
                return false;
            }

            attrValue = attrNode.Value;
            return true;
        }

        /// <summary>
        /// Copies an item's attributes, then its specific block, databind and columns. An item
        /// without a specific child returns right after the attributes, so its Column children are
        /// not copied. Once specific exists, the item must carry a Type attribute.
        /// </summary>
        private bool CopyEntireNode(XmlNode b1sNode, XmlNode srfNode)
        {
            if (!CopyNodeAttribute("item", b1sNode, srfNode))
            {
                return false;
            }

            XmlNode b1sEnvNode = b1sNode.SelectSingleNode("specific");
            if (b1sEnvNode == null)
            {
                return true;
            }

            XmlNode srfEnvNode = m_srfDoc.CreateElement("specific");

            // Type 113 adds a ValidValues block. Type 128, the same value IsGridItem tests, adds
            // RowHeaders and requires a RowHeadersWidth attribute.
            XmlNode attrNode = b1sNode.Attributes.GetNamedItem("Type");
            string nodeType = attrNode.Value.Trim();
            if (nodeType == "113")
            {
                TransforValidValues2SRF(b1sEnvNode, srfEnvNode);
            }
            else if (nodeType == "128")
            {
                XmlNode rowHeader = m_srfDoc.CreateElement("RowHeaders");
                XmlElement headerElement = rowHeader as XmlElement;
                XmlNode rowHeaderWidthAttr = b1sNode.Attributes.GetNamedItem("RowHeadersWidth");
                headerElement.SetAttribute("Width", rowHeaderWidthAttr.Value.Trim());
                srfEnvNode.AppendChild(rowHeader);
            }

            srfNode.AppendChild(srfEnvNode);
            if (!CopyNodeAttribute("specific", b1sEnvNode, srfEnvNode))
            {
                return false;
            }

            // A DataTable binding is copied as a nested DataTable. Other bindings are written only
            // when Databound is "True" or "1", so unbound items get no databind element.
            XmlNode b1sDataBindNode = b1sEnvNode.SelectSingleNode("databind");
            if (b1sDataBindNode != null)
            {
                XmlNode dtNode = b1sDataBindNode.SelectSingleNode("DataTable");
                if (dtNode != null)
                {
                    XmlNode srfDataBindNode = m_srfDoc.CreateElement("databind");
                    srfEnvNode.AppendChild(srfDataBindNode);

                    XmlNode srfDataTableNode = m_srfDoc.CreateElement("DataTable");
                    srfDataBindNode.AppendChild(srfDataTableNode);
                    CopyNodeAttribute("DataTable", dtNode, srfDataTableNode);
                }
                else
                {
                    string databoundValue;
                    GetNodeAttrValue(b1sDataBindNode, "Databound", out databoundValue);

                    if (!string.IsNullOrEmpty(databoundValue))
                    {
                        if (databoundValue == "True" || databoundValue == "1")
                        {
                            XmlNode srfDataBindNode = m_srfDoc.CreateElement("databind");
                            srfEnvNode.AppendChild(srfDataBindNode);

                            CopyNodeAttribute("databind", b1sDataBindNode, srfDataBindNode);
                        }
                    }
                }
            }

            // Type 128 items get GridColumns with GridColumn children. Any other type gets columns
            // with an add action holding column elements.
            XmlNodeList b1sColumns = b1sNode.SelectNodes("Column");
            if (b1sColumns.Count > 0)
            {
                bool isGridItem = IsGridItem(b1sNode);
                XmlElement srfAssociatedColumnsParentElement = null;
                if (!isGridItem)
                {
                    srfAssociatedColumnsParentElement = m_srfDoc.CreateElement("columns");
                }
                else
                {
                    srfAssociatedColumnsParentElement = m_srfDoc.CreateElement("GridColumns");
                }

                srfEnvNode.AppendChild(srfAssociatedColumnsParentElement);

                if (!isGridItem)
                {
                    XmlElement srfActionElement= m_srfDoc.CreateElement("action");
                    srfActionElement.SetAttribute("type", "add");
                    srfAssociatedColumnsParentElement.AppendChild(srfActionElement);

                    if (!CopyMatrixAssociatedColumns(b1sColumns, srfActionElement))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!CopyGridAssociatedColumns(b1sColumns, srfAssociatedColumnsParentElement))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false for a null node. A node without a Type attribute fails on the Value
        /// access.
        /// </summary>
        private bool IsGridItem(XmlNode b1sItemNode)
        {
            if (b1sItemNode == null)
            {
                return false;
            }

            XmlNode attrNode = b1sItemNode.Attributes.GetNamedItem("Type");
            string nodeType = attrNode.Value.Trim();

            return (nodeType == "128");
        }

        /// <summary>
        /// Copies each source attribute whose name has a mapping under the given category and drops
        /// the unmapped ones. "True" and "False" become "1" and "0". One source attribute can set
        /// several target attributes when the mapping returns more than one name. A null source or
        /// target copies nothing and still reports success.
        /// </summary>
        private bool CopyNodeAttribute(string category, XmlNode b1sNode, XmlNode srfNode)
        {
            if (b1sNode == null || srfNode == null)
            {
                return true;
            }

            XmlElement ele = srfNode as XmlElement;

            foreach (XmlAttribute attr in b1sNode.Attributes)
            {
                List<string> srfTags = TagMappingEx.Instance.GetSRFTag(category, attr.Name);
                if (srfTags.Count == 0)
                {
                    continue;
                }

                string attrValue = attr.Value;
                switch (attrValue)
                {
                    case "True": attrValue = "1"; break;
                    case "False": attrValue = "0"; break;
                    default: break;
                }

                foreach (string tag in srfTags)
                {
                    ele.SetAttribute(tag, attrValue);
                }                
            }

            return true;
        }

        /// <summary>
        /// A column is skipped when its UniqueID attribute exists but is empty, and kept when it
        /// has no UniqueID attribute at all. Every column needs a Type attribute.
        /// </summary>
        private bool CopyMatrixAssociatedColumns(
            XmlNodeList b1sColumnNodeList,
            XmlNode srfActionNode)
        {
            if (b1sColumnNodeList.Count == 0)
            {
                return true;
            }

            foreach (XmlNode b1sColumnNode in b1sColumnNodeList)
            {
                XmlNode uidAttrNode = b1sColumnNode.Attributes.GetNamedItem("UniqueID");
                if (uidAttrNode != null && string.IsNullOrEmpty(uidAttrNode.Value))
                {
                    continue;
                }

                XmlElement srfColumnElement = m_srfDoc.CreateElement("column");
                srfActionNode.AppendChild(srfColumnElement);

                XmlNode b1sDataBindNode = b1sColumnNode.SelectSingleNode("databind");
                if (b1sDataBindNode != null)
                {
                    XmlNode dtNode = b1sDataBindNode.SelectSingleNode("DataTable");
                    if (dtNode != null)
                    {
                        XmlNode srfDataBindNode = m_srfDoc.CreateElement("databind");
                        srfColumnElement.AppendChild(srfDataBindNode);

                        XmlNode srfDataTableNode = m_srfDoc.CreateElement("DataTable");
                        srfDataBindNode.AppendChild(srfDataTableNode);
                        CopyNodeAttribute("DataTable", dtNode, srfDataTableNode);
                    }
                    else
                    {
                        string databoundValue;
                        GetNodeAttrValue(b1sDataBindNode, "Databound", out databoundValue);

                        if (!string.IsNullOrEmpty(databoundValue))
                        {
                            if (databoundValue == "True" || databoundValue == "1")
                            {
                                XmlNode srfDataBindNode = m_srfDoc.CreateElement("databind");
                                srfColumnElement.AppendChild(srfDataBindNode);

                                CopyNodeAttribute("databind", b1sDataBindNode, srfDataBindNode);
                            }
                        }
                    }
                }

                //copy matrix column attribute
                CopyNodeAttribute("specific", b1sColumnNode, srfColumnElement);

                // Removing empty values here means a mapped attribute that was blank in the source
                // does not appear on the column.
                RemoveEmptyAttribute(srfColumnElement);

                XmlNode attrNode = b1sColumnNode.Attributes.GetNamedItem("Type");
                string nodeType = attrNode.Value.Trim();
                if (nodeType == "113")
                {
                    TransforValidValues2SRF(b1sColumnNode, srfColumnElement);
                }

                XmlNode extendedObjectElement = b1sColumnNode.SelectSingleNode("ExtendedObject");
                if (extendedObjectElement != null)
                {
                    XmlNode srfExtendedObjectElement = m_srfDoc.CreateElement("ExtendedObject");
                    srfColumnElement.AppendChild(srfExtendedObjectElement);
                    CopyNodeAttribute("item", extendedObjectElement, srfExtendedObjectElement);
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the same skip rule for UniqueID as the matrix columns. The gridcolumn mapping is
        /// applied and there is no databind handling.
        /// </summary>
        private bool CopyGridAssociatedColumns(
            XmlNodeList b1sColumnNodeList,
            XmlNode srfColumnsNode)
        {
            if (b1sColumnNodeList.Count == 0)
            {
                return true;
            }

            foreach (XmlNode b1sColumnNode in b1sColumnNodeList)
            {
                XmlNode uidAttrNode = b1sColumnNode.Attributes.GetNamedItem("UniqueID");
                if (uidAttrNode != null && string.IsNullOrEmpty(uidAttrNode.Value))
                {
                    continue;
                }

                XmlElement srfColumnElement = m_srfDoc.CreateElement("GridColumn");
                srfColumnsNode.AppendChild(srfColumnElement);

                //copy attrubites
                CopyNodeAttribute("gridcolumn", b1sColumnNode, srfColumnElement);
                XmlNode attr = b1sColumnNode.Attributes.GetNamedItem("Type");
                string nodeType = attr.Value.Trim();
                if (nodeType == "113")
                {
                    TransforValidValues2SRF(b1sColumnNode, srfColumnElement);
                }
                RemoveEmptyAttribute(srfColumnElement);
            }

            return true;
        }

        /// <summary>
        /// The ValidValues element and its add action are always appended, even when the source has
        /// no ValidValue entries, and then the action is empty.
        /// </summary>
        private void TransforValidValues2SRF(XmlNode b1sNode, XmlNode srfNode)
        {
            XmlNode vvElement = m_srfDoc.CreateElement("ValidValues");
            XmlNode newActionElement = m_srfDoc.CreateElement("action");
            XmlElement newActionEle = newActionElement as XmlElement;
            newActionEle.SetAttribute("type", "add");

            XmlNode validValuseNode = b1sNode.SelectSingleNode("ValidValues");
            if (validValuseNode != null)
            {
                XmlNodeList v1ValueNodes = validValuseNode.SelectNodes("ValidValue");
                if (v1ValueNodes != null)
                {
                    foreach (XmlNode valueNode in v1ValueNodes)
                    {
                        XmlNode newValueNode = m_srfDoc.CreateElement("ValidValue");
                        newActionElement.AppendChild(newValueNode);
                        CopyNodeAttribute("ValidValue", valueNode, newValueNode);
                    }
                }
            }

            vvElement.AppendChild(newActionElement);
            srfNode.AppendChild(vvElement);
        }

        /// <summary>
        /// The index advances only when nothing is removed, because removal shifts the later
        /// attributes down. For example, with a="" and b="x", a is removed at index 0, b moves to 0
        /// and is checked next. Exceptions are caught, and the method returns true in every case.
        /// </summary>
        private bool RemoveEmptyAttribute(XmlNode srfItemNode)
        {
            if (srfItemNode == null)
            {
                return true;
            }

            int i = 0;
            try
            {
                while (i < srfItemNode.Attributes.Count)
                {
                    XmlAttribute att = srfItemNode.Attributes[i];
                    if (string.IsNullOrEmpty(att.Value))
                    {
                        srfItemNode.Attributes.Remove(att);
                        continue;
                    }

                    ++i;
                }
            }
            catch (Exception ex)
            {
                string errorMsg = ex.Message;
            }

            return true;
        }
    }
}
