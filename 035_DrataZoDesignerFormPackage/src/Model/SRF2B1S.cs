/*
 * Converts an SRF form description, read from a file path or supplied as an XML string, into a
 * newly built b1s XML document, which is returned through XmlOutputString and saved to a fixed
 * file in the user profile. Transform runs four steps in order: it checks the input and sets the
 * output path, resets the working collections and XPath strings, parses the SRF and sorts its
 * nodes into instance fields, and then builds the output from those fields. Attribute names are
 * translated per category through TagMappingEx, and any attribute whose lookup comes back empty is
 * left out. Tab controls are built from each group of folders, with their bounds and uid taken
 * from folder geometry and from rectangles whose top lies on the folders' bottom edge.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.FormPackage.Enum;

namespace DrataZo.Designer.FormPackage.Model
{
    public class SRF2B1S
    {
        #region Static Members

        /// <summary>
        /// Each of these four arrays is read once from its model type. TransformDataSources uses
        /// only element [0], as the tag name of the output element, so a model type without the
        /// attribute throws when its first node is written.
        /// </summary>
        private static ModelCustomizeAttribute[] m_dtCA;
        private static ModelCustomizeAttribute[] m_dbdsCA;
        private static ModelCustomizeAttribute[] m_userdsCA;
        private static ModelCustomizeAttribute[] m_cflCA;
        #endregion

        #region Memebers

        /// <summary>
        /// The constructor sets these to empty strings, and IsInputValid compares SrfPath and
        /// XmlInputString against string.Empty, so that comparison only works if they stay
        /// non-null.
        /// </summary>
        private string m_srfPath;
        private string m_b1sPath;
        private string m_xmlInputString;
        private string m_xmlOutputString;

        /// <summary>
        /// Init assigns these XPath strings on every run. Each one is absolute, starting from the
        /// SRF document root.
        /// </summary>
        private string m_srfFormElemXPath;
        private string m_srfFormSettingsElemXPath;
        private string m_srfFormDataBrowserElemXPath;
                         
        private string m_srfDataSrcElemXPath;          
        private string m_srfItemsElemXPath;

        private string m_srfGroupersElemXPath;
        private string m_srfCFLElemXPath;
        private string m_srfRowHeadersElemXPath;

        /// <summary>
        /// Left and top of the SRF form element, parsed in LoadSRF.
        /// </summary>
        private System.Drawing.Point m_formPosition;
        private XmlElement m_srfFormElem;
        private XmlElement m_srfFormSettingsElem;
        private XmlElement m_srfFormDataBrowserElem;
        /// <summary>
        /// Overwritten by WriteElement for every grid item, so it only holds the row headers found
        /// for the latest grid processed.
        /// </summary>
        private XmlElement m_srfRowHeadersElem;

        /// <summary>
        /// Non-folder, non-rectangle items keyed by uid. Dictionary.Add throws on a duplicate uid,
        /// and LoadSRF passes that exception on to the caller.
        /// </summary>
        private Dictionary<string, XmlNode> m_srfItems;        
        /// <summary>
        /// One dictionary per SRF group action, holding that group's items keyed by uid.
        /// TransformFolders turns each valid group into one tab control.
        /// </summary>
        private List<Dictionary<string, XmlNode>> m_srfGroupers;
        /// <summary>
        /// Rectangle items are not written as items. They are only read to size and name tab
        /// controls.
        /// </summary>
        private List<XmlNode> m_srfRectangles;
        /// <summary>
        /// Folder items keyed by uid. They are written only as children of a generated tab control,
        /// inside TransformFolders.
        /// </summary>
        private Dictionary<string, XmlNode> m_srfFolders;

        /// <summary>
        /// The node lists below are filled by LoadSRF and read by TransformDataSources. Each keeps
        /// the SRF document order.
        /// </summary>
        private List<XmlNode> m_srfDBDataSrc;
        private List<XmlNode> m_srfUsrDataSrc;
        private List<XmlNode> m_srfDTDataSrc;
        private List<XmlNode> m_srfCFLSrc;

        #endregion

        /// <summary>
        /// Empty strings rather than null keep the string.Empty checks in IsInputValid meaningful.
        /// </summary>
        public SRF2B1S()
        {
            m_b1sPath = string.Empty;
            m_srfPath = string.Empty;
            m_xmlInputString = string.Empty;
            m_xmlOutputString = string.Empty;
        }

        /// <summary>
        /// Runs once per process, before the class is first used, so the attribute lookups are not
        /// repeated on each conversion.
        /// </summary>
        static SRF2B1S()
        {
            m_dtCA = (ModelCustomizeAttribute[])typeof(DataTableModel).GetCustomAttributes(
                typeof(ModelCustomizeAttribute), false);

            m_dbdsCA = (ModelCustomizeAttribute[])typeof(DBDataSourceModel).GetCustomAttributes(
                typeof(ModelCustomizeAttribute), false);

            m_userdsCA = (ModelCustomizeAttribute[])typeof(UserDataSourceModel).GetCustomAttributes(
                typeof(ModelCustomizeAttribute), false);

            m_cflCA = (ModelCustomizeAttribute[])typeof(ChooseFromListModel).GetCustomAttributes(
                typeof(ModelCustomizeAttribute), false);
        }

        #region Properties

        /// <summary>
        /// Can be set by callers but only read inside the class. IsInputValid requires the path, if
        /// given, to point at an existing file.
        /// </summary>
        public string SrfPath
        {
            private get { return m_srfPath; }
            set { m_srfPath = value; }
        }

        /// <summary>
        /// Assigned by IsInputValid, so it has no value until Transform has run at least once.
        /// </summary>
        public string B1sPath
        {
            get{return m_b1sPath;}
            private set{m_b1sPath = value;}
        }

        /// <summary>
        /// LoadSRF overwrites this with the file contents whenever SrfPath names an existing file,
        /// so the file takes priority over a supplied string.
        /// </summary>
        public string XmlInputString
        {
            private get{return m_xmlInputString;}
            set{m_xmlInputString = value;}
        }

        /// <summary>
        /// Set only after the whole output tree is built. If a step returns false, it keeps the
        /// value from any earlier run.
        /// </summary>
        public string XmlOutputString
        {
            get { return m_xmlOutputString; }
            private set { m_xmlOutputString = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The steps must run in this order. Init must come before LoadSRF, because loading adds to
        /// the collections Init creates, and each new call to Init drops data from a previous
        /// Transform. A false return means invalid or empty input or a failed write step, while
        /// parse and file errors are thrown to the caller.
        /// </summary>
        public bool Transform()
        {
            if (!IsInputValid())
            {
                return false;
            }
            if (!Init())
            {
                return false;
            }
            if (!LoadSRF())
            {
                return false;
            }
            if (!Write2B1s())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// At least one source is required. For example, SrfPath "" with XmlInputString
        /// "&lt;Application/&gt;" passes, while SrfPath set to a file that does not exist fails
        /// even if a string was supplied. The output path is the same file on every run.
        /// </summary>
        private bool IsInputValid()
        {
            if (XmlInputString == string.Empty && SrfPath == string.Empty)
            {
                return false;
            }
            if (SrfPath != string.Empty && !File.Exists(SrfPath))
            {
                return false;
            }
            B1sPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) +
                       "\\.tmpSrf2B1s.b1s";
            return true;
        }

        
        /// <summary>
        /// Always returns true. New collections are created on every call, so items from an earlier
        /// conversion never leak into the next one.
        /// </summary>
        private bool Init()
        {
            m_srfItems = new Dictionary<string, XmlNode>();
            m_srfGroupers = new List<Dictionary<string,XmlNode>>();
            m_srfRectangles = new List<XmlNode>();
            m_srfDBDataSrc = new List<XmlNode>();
            m_srfUsrDataSrc = new List<XmlNode>();
            m_srfDTDataSrc = new List<XmlNode>();
            m_srfCFLSrc = new List<XmlNode>();
            m_srfFolders = new Dictionary<string,XmlNode>();

            
            m_srfFormElemXPath = @"/Application/forms/action[@type='add']/form";
            m_srfFormSettingsElemXPath = @"/Application/forms/action[@type='add']/form/Settings";
            m_srfFormDataBrowserElemXPath = @"/Application/forms/action[@type='add']/form/DataBrowser";

            m_srfDataSrcElemXPath = @"/Application/forms/action[@type='add']/form/datasources";
            // Unlike the other paths, this one matches items under a form action of any type, not
            // only type 'add'.
            m_srfItemsElemXPath = @"/Application/forms/action/form/items/action[@type='add']";


            m_srfGroupersElemXPath = @"/Application/forms/action/form/items/action[@type='group']";
            m_srfCFLElemXPath = @"/Application/forms/action[@type='add']/form/ChooseFromListCollection";
            // WriteElement uses this to look up the RowHeaders element for grid items.
            m_srfRowHeadersElemXPath = @"/Application/forms/action/form/items/action[@type='add']/item/specific/RowHeaders";
           

            return true;
        }

        private bool LoadSRF()
        {
            XmlDocument srfDoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the SRF are not fetched
            // while it is parsed.
            srfDoc.XmlResolver = null;
            try
            {
                // When the file exists, its text replaces any XmlInputString set by the caller.
                if (File.Exists(SrfPath))
                {
                    XmlInputString = File.ReadAllText(SrfPath);
                }
                // Empty input ends the load with false instead of a parse exception.
                if (string.IsNullOrEmpty(XmlInputString))
                {
                    return false;
                }

                //srf -> formmodel
                srfDoc.LoadXml(XmlInputString);

                //get form element of SRF and get the position of form
                m_srfFormElem = srfDoc.SelectSingleNode(m_srfFormElemXPath) as XmlElement;
                // If the SRF has no form under an 'add' action, m_srfFormElem is null and this
                // line throws. The catch below passes the exception on.
                int left = XMLConverter.FromXml<int>(m_srfFormElem.GetAttribute("left"));
                int top = XMLConverter.FromXml<int>(m_srfFormElem.GetAttribute("top"));
                m_formPosition = new System.Drawing.Point(left, top);

                //get all item elements
                XmlElement itemsElem = srfDoc.SelectSingleNode(m_srfItemsElemXPath) as XmlElement;
                
                // Only items under the first matching items action are read, because
                // SelectSingleNode returns a single node.
                XmlNodeList itemElems = itemsElem.SelectNodes("item");
                foreach (XmlNode itemElem in itemElems)
                {
                    // An item without a uid or type attribute throws here, and so does a
                    // non-numeric type.
                    string itemUID = itemElem.Attributes["uid"].Value;
                    int itemType = XMLConverter.FromXml<int>(itemElem.Attributes["type"].Value);

                    // Rectangles and folders are kept apart from ordinary items, because
                    // TransformFolders consumes them to build tab controls instead of writing them
                    // as plain items.
                    if (itemType == (int)BoFormItemTypes.it_RECTANGLE)
                    {
                        m_srfRectangles.Add(itemElem);
                    }
                    else if (itemType == (int)BoFormItemTypes.it_FOLDER)
                    {
                        m_srfFolders.Add(itemUID, itemElem);
                    }
                    else
                    {
                        m_srfItems.Add(itemUID, itemElem);
                    }
                    

                }

                //get all groupers
                itemElems = srfDoc.SelectNodes(m_srfGroupersElemXPath);

                // Each group action becomes one dictionary in document order. A uid repeated
                // inside one group throws on Add.
                foreach (XmlNode groupElem in itemElems)
                {

                    Dictionary<string, XmlNode> groupedItems = new Dictionary<string,XmlNode>();
                    m_srfGroupers.Add(groupedItems);

                    XmlNodeList groupedItemElems = groupElem.SelectNodes("item");

                    foreach (XmlNode groupedItemElem in groupedItemElems)
                    {
                        string itemUID =  groupedItemElem.Attributes["uid"].Value;

                        groupedItems.Add(itemUID, groupedItemElem);                        
                    }
                }

                //load data sources

                XmlElement dsElem = srfDoc.SelectSingleNode(m_srfDataSrcElemXPath) as XmlElement;
                // The datasources block is optional, and without it all three data-source lists
                // stay empty.
                if (dsElem != null)
                {
                    string dsQueryString = @"dbdatasources/action[@type='add']/datasource";
                    XmlNodeList dsElems = dsElem.SelectNodes(dsQueryString);

                    foreach (XmlNode item in dsElems)
                    {
                        m_srfDBDataSrc.Add(item);

                    }
                    dsQueryString = @"userdatasources/action[@type='add']/datasource";
                    dsElems = dsElem.SelectNodes(dsQueryString);

                    foreach (XmlNode item in dsElems)
                    {
                        m_srfUsrDataSrc.Add(item);

                    }
                    dsQueryString = @"DataTables/DataTable";
                    dsElems = dsElem.SelectNodes(dsQueryString);

                    foreach (XmlNode item in dsElems)
                    {
                        m_srfDTDataSrc.Add(item);

                    }
                   

                }

                //load choose from lists
                XmlElement cflElem = srfDoc.SelectSingleNode(m_srfCFLElemXPath) as XmlElement;
                if (cflElem != null)
                {
                    // ChooseFromList entries with UniqueID '-1' are not selected, so they never
                    // reach the output.
                    string cflQueryString = @"action[@type='add']/ChooseFromList[@UniqueID!='-1']";
                    XmlNodeList cflElems = cflElem.SelectNodes(cflQueryString);

                    foreach (XmlNode item in cflElems)
                    {
                        m_srfCFLSrc.Add(item);

                    }                   
                }
                // get other config elements
                m_srfFormSettingsElem = srfDoc.SelectSingleNode(m_srfFormSettingsElemXPath) as XmlElement;
                // Settings and DataBrowser may be missing. WriteForm then passes null, which
                // MapElementAttribute treats as nothing to copy.
                m_srfFormDataBrowserElem = srfDoc.SelectSingleNode(m_srfFormDataBrowserElemXPath) as XmlElement;


            }
            catch (Exception ex)
            {
                // Every failure during loading reaches the caller of Transform as an exception,
                // not as a false return.
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Builds the output in a fixed order. The form element becomes the document element, then
        /// the data sources and ChooseFromLists are appended to it, then the tab controls with
        /// their folders, and then the remaining items. Changing the call order changes the child
        /// order in the output.
        /// </summary>
        private bool Write2B1s()
        {
            XmlElement formElem;
            XmlDocument b1sDoc = new XmlDocument();
            // The declaration states utf-16 encoding and standalone "yes". It is added before the
            // form so it stays the first node of the document.
            XmlDeclaration xmlDeclaration = b1sDoc.CreateXmlDeclaration("1.0", "utf-16", "yes");
            b1sDoc.AppendChild(xmlDeclaration);
            try
            {
                //WriteForm => form object in b1s doc
                if (!WriteForm(b1sDoc,out formElem))
                {
                    return false;
                }
                b1sDoc.AppendChild(formElem);
         
                //Write Data sources
                if (!TransformDataSources(b1sDoc, formElem))
                {
                    return false;
                }

                //Write Folders
                if (!TransformFolders(b1sDoc, formElem))
                {
                    return false;
                }

                //Write Items
                if (!TransformItems(b1sDoc, formElem))
                {
                    return false;
                }
              
               // Captured before saving, so the string is available even when no output path is
               // set.
               XmlOutputString = b1sDoc.InnerXml;
             

                if (!string.IsNullOrEmpty(B1sPath))
                {
                    // Any earlier output file is deleted before the new one is saved.
                    if (File.Exists(B1sPath))
                    {
                        File.Delete(B1sPath);
                    }
                    // B1sPath, as built by IsInputValid, always contains a backslash, so the
                    // folder is everything before the last one.
                    int lastPathTagPos = B1sPath.LastIndexOf('\\');
                    string folderName = B1sPath.Substring(0, lastPathTagPos);
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }
                    b1sDoc.Save(B1sPath);
                }



            }
            catch (Exception ex)
            {
                // Save or transform errors are passed on to the caller.
                string msg = ex.Message;
                throw ex;                
            }
            return true;
        }

        /// <summary>
        /// Builds a datasources element holding DataTables, DBDatasources and UserDatasources, in
        /// that order. The ChooseFromLists element is appended straight to the form as a sibling of
        /// datasources. All five containers are created even when their lists are empty. Always
        /// returns true.
        /// </summary>
        private bool TransformDataSources(XmlDocument b1sDoc,XmlElement b1sFormElem)
        {

            //DataSources  items
            XmlElement dsElem = b1sDoc.CreateElement(FormSerializer.DatasourcesTag);
            b1sFormElem.AppendChild(dsElem);

            //DataTables
            XmlElement dTElem = b1sDoc.CreateElement(FormSerializer.DataTablesTag);
            dsElem.AppendChild(dTElem);

            XmlElement dbDSElem = b1sDoc.CreateElement(FormSerializer.DBDatasourcesTag);
            dsElem.AppendChild(dbDSElem);

            XmlElement userdSElem = b1sDoc.CreateElement(FormSerializer.UserDatasourcesTag);
            dsElem.AppendChild(userdSElem);

            XmlElement cflElem = b1sDoc.CreateElement(FormSerializer.ChooseFromListsTag);
            b1sFormElem.AppendChild(cflElem);

            //DataTableModel
            foreach (XmlNode dt in m_srfDTDataSrc)
            {
                // The element name comes from the ModelCustomizeAttribute on DataTableModel, not
                // from the SRF tag.
                XmlElement b1shDT = b1sDoc.CreateElement(m_dtCA[0].TagName);
                dTElem.AppendChild(b1shDT);
                // The DataTable's own attributes go through the same "dtcolumn" mapping used for
                // its columns.
                MapElementAttribute("dtcolumn", b1shDT,dt as XmlElement);
                // A Query child marks a query-based table, written as Type "0" with the query text
                // as an attribute. Without one, the table is written as Type "1" and each
                // Columns/Column is copied as a Column child.
                XmlNode query = dt.SelectSingleNode("Query");
                if (query != null)
                {
                    b1shDT.SetAttribute("Type", "0");
                    b1shDT.SetAttribute("Query", query.InnerText);
                }
                else
                {
                    b1shDT.SetAttribute("Type", "1");
                    XmlNodeList colElems = dt.SelectNodes("Columns/Column");
                    foreach (XmlNode col in colElems)
                    {
                        XmlElement b1sCol = b1sDoc.CreateElement("Column");
                        b1shDT.AppendChild(b1sCol);
                        MapElementAttribute("dtcolumn", b1sCol, col as XmlElement);
                    }
                }

            }
            //DBDatasource
            foreach (XmlNode dbdatasrc in m_srfDBDataSrc)
            {
                // DB and user data sources are both mapped with the "specific" category and get no
                // children.
                XmlElement b1shDBDS = b1sDoc.CreateElement(m_dbdsCA[0].TagName);
                dbDSElem.AppendChild(b1shDBDS);
                MapElementAttribute("specific", b1shDBDS, dbdatasrc as XmlElement);
            }

            //UserDatasource
            foreach (XmlNode userds in m_srfUsrDataSrc)
            {
                XmlElement b1shUserDS = b1sDoc.CreateElement(m_userdsCA[0].TagName);
                userdSElem.AppendChild(b1shUserDS);
                MapElementAttribute("specific", b1shUserDS, userds as XmlElement);
            }

            //ChooseFromList
            foreach (XmlNode cFL in m_srfCFLSrc)
            {
                // Each ChooseFromList becomes one element under ChooseFromLists, with its
                // attributes mapped under the "cfl" category.
                XmlElement b1shCFL = b1sDoc.CreateElement(m_cflCA[0].TagName);
                cflElem.AppendChild(b1shCFL);
                MapElementAttribute("cfl", b1shCFL, cFL as XmlElement);
            }

            return true;
        }

        /// <summary>
        /// A group is a tab control only if it is non-empty and every member's uid is a loaded
        /// folder. For example, a group of folder A and edit B fails, and TransformFolders skips
        /// it.
        /// </summary>
        private bool IsValidFolder(Dictionary<string, XmlNode> dic)
        {
            if (dic == null || dic.Count == 0)
            {
                return false;
            }
            // One member that is not a folder is enough to reject the whole group.
            foreach (KeyValuePair<string, XmlNode> kvp in dic)
            {
                XmlNode itemNode = kvp.Value;
            
                string uid = itemNode.Attributes["uid"].Value;
                XmlNode folder;
                if (uid == null || !m_srfFolders.TryGetValue(uid, out folder))
                {
                    return false;
                }
                               
            }
            return true;
        }
        /// <summary>
        /// For each valid group, this builds a grouper item in a scratch document. WriteElement
        /// then recreates it in b1sDoc under the "item" mapping, so the scratch element serves only
        /// as a source of attributes. Each folder of the group is written as a child of that
        /// grouper. Folders outside any valid group are written by neither this method nor
        /// TransformItems.
        /// </summary>
        private bool TransformFolders(XmlDocument b1sDoc,XmlElement b1sFormElem)
        {
            XmlElement b1sFolder, b1sElem;
            XmlDocument  doc = new XmlDocument();
            int counter = 0;


            // Groups are handled in load order, so generated names follow document order.
            foreach (Dictionary<string, XmlNode> group in m_srfGroupers)
            {

                if (!IsValidFolder(group))
                {
                    continue;
                }
                // This must run only after IsValidFolder, because the geometry helpers assume
                // every member is a known folder.
                System.Drawing.Rectangle r = GetTabControlRect(group);
                string uid = GetTabControlUID(group);

                int tab_left = r.Left;
                int tab_top = r.Top;
                int tab_right = r.Right;
                int tab_bottom = r.Bottom;

                // The counter only advances for groups without a rectangle uid. With two unnamed
                // groups, they get "~GRP#1" and "~GRP#2".
                b1sFolder = doc.CreateElement("item");

                if (!string.IsNullOrEmpty(uid))
                {
                    b1sFolder.SetAttribute("uid", uid);
                }
                else
                {
                    b1sFolder.SetAttribute("uid", "~GRP#" + (++counter).ToString());
                }
                b1sFolder.SetAttribute("type", XMLConverter.ToXml(BoFormItemTypes.it_GROUPER));

                b1sFolder.SetAttribute("left", tab_left.ToString());
                b1sFolder.SetAttribute("top", tab_top.ToString());
                // Height and width come back out of the Rectangle. For a Rectangle (10, 20, 300,
                // 150), the output is left 10, top 20, height 150 and width 300.
                b1sFolder.SetAttribute("height", (tab_bottom - tab_top).ToString());
                b1sFolder.SetAttribute("width", (tab_right - tab_left).ToString());

                string fromPane, toPane;

                 // Both panes are "0" unless the group's first entry is a folder, in which case
                 // its from_pane and to_pane are used.
                 GetTabControlPaneInfo(group, out fromPane, out toPane);

                b1sFolder.SetAttribute("FromPane", fromPane);
                b1sFolder.SetAttribute("ToPane", toPane);


                // If WriteElement fails, the grouper and its folders are dropped, but the
                // remaining groups are still processed.
                if (WriteElement(b1sDoc, b1sFolder, out b1sElem))
                {
                    b1sFormElem.AppendChild(b1sElem);
                    //for each tabs
                    foreach (KeyValuePair<string, XmlNode> item in group)
                    {
                        // b1sFolder is reused as the out target for each written folder element,
                        // which is appended under the grouper.
                        XmlNode itemNode = item.Value;                        
                        string tabUID = itemNode.Attributes["uid"].Value;
                        XmlNode tabItem;
                        if (m_srfFolders.TryGetValue(tabUID, out tabItem))
                        {
                            if (WriteElement(b1sDoc, tabItem as XmlElement, out b1sFolder))
                            {
                                b1sElem.AppendChild(b1sFolder);
                            }
                        }
                    }

                }

            }

            return true;
        }

        private bool TransformItems(XmlDocument b1sDoc, XmlElement b1sFormElem)
        {
            XmlElement b1sElem;
            
            // Each remaining item is written as a direct child of the form, in dictionary
            // enumeration order.
            foreach (KeyValuePair<string, XmlNode> item in m_srfItems)
            {
                XmlNode itemNode = item.Value;
                string uid = itemNode.Attributes["uid"].Value;
                int itemType = XMLConverter.FromXml<int>(itemNode.Attributes["type"].Value);
                if (itemType != (int)BoFormItemTypes.it_FOLDER)
                {
                   // The first item that fails stops the loop, and Write2B1s then returns false
                   // without setting XmlOutputString.
                   if (!WriteElement(b1sDoc, itemNode as XmlElement, out b1sElem))
                    {
                        return false;
                    }
                    b1sFormElem.AppendChild(b1sElem);
                }
                                
            }

            return true;
        }

        /// <summary>
        /// Copies each SRF attribute onto the b1s element under the name TagMappingEx gives for
        /// this category, leaving the value unchanged. A null element on either side copies nothing
        /// and still returns true, which is how missing optional SRF parts are tolerated.
        /// </summary>
        private bool MapElementAttribute(string category, XmlElement b1sElem,XmlElement srfElem)
        {

            if (b1sElem == null || srfElem == null)
            {
                return true;
            }
            // Attribute order follows the SRF element. SetAttribute replaces an existing
            // attribute, so if two source names map to one output name, the later value is kept.
            foreach (XmlAttribute item in srfElem.Attributes)
            {
                string attributeName = TagMappingEx.Instance.GetB1FTag(category, item.Name);              

                // An empty mapping result means the attribute has no b1s counterpart, and it is
                // dropped.
                if (attributeName != string.Empty)
                {
                    b1sElem.SetAttribute(attributeName, item.Value);
                }
                
            }

            return true;
        }

        private bool WriteForm(XmlDocument b1sDoc, out XmlElement formElem)
        {
            
            // The attributes of form, Settings and DataBrowser are all written onto this one form
            // element. A name produced by more than one category keeps the value from the last
            // call. Always returns true.
            formElem = b1sDoc.CreateElement("form");
            //map form attributes
            MapElementAttribute("form", formElem,m_srfFormElem);

            //map form settings
            MapElementAttribute("setting", formElem, m_srfFormSettingsElem);


            //map data browser
            MapElementAttribute("databrowser", formElem, m_srfFormDataBrowserElem);

            //map specific
            WriteSpecificProperties(b1sDoc, formElem, m_srfFormElem);


            return true;
        }

        /// <summary>
        /// Converts one SRF item into a b1s item. It maps the item's attributes, copies its
        /// specific child, and for type "127" adds matrix columns or for type "128" adds grid row
        /// header width and grid columns. Returns false, with b1sElem possibly null, when an input
        /// is null or a column mapping fails.
        /// </summary>
        private bool WriteElement(XmlDocument b1sDoc, XmlElement srfElem, out XmlElement b1sElem)
        {
            b1sElem = null;
            if (b1sDoc == null || srfElem == null)
            {
                return false;
            }

            b1sElem = b1sDoc.CreateElement("item");

            //forward the attributes just under "item" in srf form elements to new b1s form element.
            MapElementAttribute("item", b1sElem, srfElem);

            //xpath: specific/*
            if(!WriteSpecificProperties(b1sDoc, b1sElem, srfElem))
            {
                return false;
            }

            // The type is compared as raw attribute text, so any other value, including a grouper,
            // gets no extra handling.
            XmlNode typeAtt = srfElem.Attributes.GetNamedItem("type");
            if (typeAtt != null)
            {
                string itemType = typeAtt.Value;

                switch (itemType)
                {
                    //Matrix
                    case "127":
                        //xpath: specific/columns/action[@type='add']/column
                        if (!WriteMatrixColumnInfo(b1sDoc, b1sElem, srfElem))
                        {
                            return false;
                        }

                        break;
                    //Grid
                    case "128":

                        //xpath: specific/RowHeaders
                        m_srfRowHeadersElem = srfElem.SelectSingleNode(m_srfRowHeadersElemXPath) as XmlElement;
                        // The width is written on the item element itself as RowHeadersWidth, not
                        // inside specific. A RowHeaders element without a Width attribute throws.
                        if (m_srfRowHeadersElem != null)
                        {
                            string width = XMLConverter.FromXml<string>(m_srfRowHeadersElem.Attributes["Width"].Value);
                            b1sElem.SetAttribute("RowHeadersWidth", width);

                        }
                        //xpath: specific/GridColumns/GridColumn
                        if (!WriteGridColumnInfo(b1sDoc, b1sElem, srfElem))
                        {
                            return false;
                        }

                        break;
                    default:
                        break;

                }
            }
           return true;
        }

        private bool WriteSpecificProperties(XmlDocument b1sDoc, XmlElement b1sElem, XmlElement srfElem)
        {
           // xpath specific/
           XmlElement specificElem = srfElem.SelectSingleNode("specific") as XmlElement;
           // An item without a specific child is valid and gets no specific element.
           if (specificElem == null)
           {
               return true;
           }
           XmlElement b1sSpecific = b1sDoc.CreateElement("specific");
           b1sElem.AppendChild(b1sSpecific);

           bool ret = MapElementAttribute("specific", b1sSpecific, specificElem);
           if (!ret)
           {
               return false;
           }

           // specific/databind
           XmlElement databindElem = specificElem.SelectSingleNode("databind") as XmlElement;
           // When databind holds a DataTable child, only the DataTable's attributes are mapped,
           // and databind's own attributes are not copied. Otherwise databind's attributes are
           // mapped directly.
           if (databindElem != null)
           {
               //new specific/databind
               XmlElement b1sdatabindElem = b1sDoc.CreateElement("databind");
               b1sSpecific.AppendChild(b1sdatabindElem);

               XmlElement databindDTElem = databindElem.SelectSingleNode("DataTable") as XmlElement;
               //specific/databind/DataTable
               if (databindDTElem != null)
               {
                   XmlElement b1sdatabindDTElem = b1sDoc.CreateElement("DataTable");
                   b1sdatabindElem.AppendChild(b1sdatabindDTElem);

                   ret = MapElementAttribute("DataTable", b1sdatabindDTElem, databindDTElem);
               }
               else 
               { 
                   //specific/databind
                   ret = MapElementAttribute("databind", b1sdatabindElem, databindElem);
               }
           }

           // ValidValues found under the SRF specific element are placed under the new b1s
           // specific element, and this result is what the method returns.
           ret = TransforValidValues(b1sDoc, b1sSpecific, specificElem);
            return ret;
        }

        private bool WriteMatrixColumnInfo(XmlDocument b1sDoc, XmlElement b1sElem, XmlElement srfElem)
        {
            //xpath specific/columns/action[@type='add']/column
            string queryString = @"specific/columns/action[@type='add']/column";
            // Columns are taken only from 'add' actions. Each becomes a Column child of the item
            // element itself, not of specific, and is mapped with the "item" category.
            XmlNodeList srfColElems = srfElem.SelectNodes(queryString);

            foreach (XmlNode srfColElem in srfColElems)
            {
                XmlElement b1sColElem = b1sDoc.CreateElement("Column");
                b1sElem.AppendChild(b1sColElem);

                if (!MapElementAttribute("item", b1sColElem, srfColElem as XmlElement))
                {
                    return false;
                }
                //xpath specific/columns/action[@type='add']/column/databind
                XmlElement srfColBindElem = srfColElem.SelectSingleNode("databind") as XmlElement;
                // Column databind follows the same rule as item databind: a DataTable child wins
                // over databind's own attributes.
                if (srfColBindElem != null)
                {
                    XmlElement b1sColBindElem = b1sDoc.CreateElement("databind");
                    b1sColElem.AppendChild(b1sColBindElem);

                    //xpath specific/columns/action[@type='add']/column/databind/DataTable
                    XmlElement srfColDT = srfColBindElem.SelectSingleNode("DataTable") as XmlElement;
                    if (srfColDT != null)
                    {
                        XmlElement b1sColDT = b1sDoc.CreateElement("DataTable");
                        b1sColBindElem.AppendChild(b1sColDT);
                        if (!MapElementAttribute("DataTable", b1sColDT, srfColDT))
                        {
                            return false;
                        }

                    }
                    else if (!MapElementAttribute("databind", b1sColBindElem, srfColBindElem))
                    {
                        return false;
                    }
                }           
                //xpath specific/columns/action[@type='add']/column/ExtendedObject
                XmlElement srfExtem = srfColElem.SelectSingleNode("ExtendedObject") as XmlElement;
                // An ExtendedObject is copied under the "item" category as a child of the column.
                if (srfExtem != null)
                {
                    XmlElement b1sExtem = b1sDoc.CreateElement("ExtendedObject");
                    b1sColElem.AppendChild(b1sExtem);
                    if (!MapElementAttribute("item", b1sExtem, srfExtem))
                    {
                        return false;
                    }
                }

                // ValidValues are attached to the Column element.
                TransforValidValues(b1sDoc, b1sColElem, srfColElem);

            }
            return true;
        }

        private bool WriteGridColumnInfo(XmlDocument b1sDoc, XmlElement b1sElem, XmlElement srfElem)
        {
            // Each GridColumn becomes a Column child of the grid item, with attributes mapped
            // under the "gridcolumn" category, plus any ValidValues it holds.
            string queryString = @"specific/GridColumns/GridColumn";
            XmlNodeList srfColElems = srfElem.SelectNodes(queryString);

            foreach (XmlNode srfColElem in srfColElems)
            {
                XmlElement b1sColElem = b1sDoc.CreateElement("Column");
                b1sElem.AppendChild(b1sColElem);
                if (!MapElementAttribute("gridcolumn", b1sColElem, srfColElem as XmlElement))
                {
                    return false;
                }
                TransforValidValues(b1sDoc, b1sColElem, srfColElem);
            }
            return true;
        }


        private bool TransforValidValues(XmlDocument b1sDoc,XmlElement b1sElem, XmlNode srfElem)
        {
            // Specific\ValidValues
            XmlElement validValues = srfElem.SelectSingleNode("ValidValues") as XmlElement;
            // Only the first action under ValidValues is read. A ValidValues element with no
            // action still produces an empty ValidValues element in the output.
            if (validValues != null)
            {
                XmlElement b1sValidValues = b1sDoc.CreateElement("ValidValues");
                b1sElem.AppendChild(b1sValidValues);
                // Each ValidValue under that action becomes a ValidValue element, and any mapping
                // failure stops the copy with false.
                XmlElement action = validValues.SelectSingleNode("action") as XmlElement;
                if (action != null)
                {
                    XmlNodeList valueList = action.SelectNodes("ValidValue");
                    if (valueList != null)
                    {
                        foreach (XmlNode value in valueList)
                        {
                            XmlElement b1sValue = b1sDoc.CreateElement("ValidValue");
                            b1sValidValues.AppendChild(b1sValue);
                            if (!MapElementAttribute("ValidValue", b1sValue, value as XmlElement))
                            {
                                return false;
                            }
                        }
                    }
                }
     
            }
            return true;
        }
        /// <summary>
        /// Tests whether a control lies fully inside the given bounds, with shared edges counted as
        /// inside. For bounds at (10,20) of size 300x150 and a control at top 30, left 15, height
        /// 20, width 100, the bottom is 50 ≤ 170 and the right is 115 ≤ 310, so the result is true.
        /// </summary>
        private bool IsControlInTabControl(XmlNode controlInfo, System.Drawing.Point tabControlLoc, System.Drawing.Size tabControlSize)
        {
            if (controlInfo == null)
            {
                return false;
            }

            try
            {
                // A missing or non-numeric geometry attribute throws, and the catch turns that
                // into false.
                int top = XMLConverter.FromXml<int>(controlInfo.Attributes["top"].Value);
                int left = XMLConverter.FromXml<int>(controlInfo.Attributes["left"].Value);
                int height = XMLConverter.FromXml<int>(controlInfo.Attributes["height"].Value);
                int width = XMLConverter.FromXml<int>(controlInfo.Attributes["width"].Value);

                if (top >= tabControlLoc.Y
                    && left >= tabControlLoc.X
                    && (top + height) <= (tabControlLoc.Y + tabControlSize.Height)
                    && (left + width) <= (tabControlLoc.X + tabControlSize.Width))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;

                return false;
            }

            return false;
        }

        /// <summary>
        /// Computes a tab control's bounds. Top and left are the smallest among the group's
        /// folders, and the bottom and right edges are the largest. Without a panel, height is
        /// fixed at 100. When rectangles start at the folders' bottom edge, within two pixels, they
        /// are treated as the panel: left and width come from their horizontal span, height is
        /// their tallest height plus B1FolderSize.Height, and top stays at the folder top.
        /// </summary>
        private System.Drawing.Rectangle GetTabControlRect(Dictionary<string, XmlNode> folders)
        {
            // 0x7fff serves as a starting minimum larger than the expected coordinates, so the
            // first folder always replaces it.
            int top = 0x7fff;
            int left = 0x7fff;
            int height = 0;
            int width = 0;
            int b = 0;
            int r = 0;
         
            string uid;
            XmlNode srfTabFolder;


            // Folders at left 10, top 20, height 19, width 80 and at left 90, top 20, height 19,
            // width 80 give top 20, left 10, bottom 39, right 170.
            foreach (KeyValuePair<string, XmlNode> e in folders)
            {
                XmlNode v = e.Value;
                uid = v.Attributes["uid"].Value;

                if (m_srfFolders.TryGetValue(uid, out srfTabFolder))
                {
                    int ctop = XMLConverter.FromXml<int>(srfTabFolder.Attributes["top"].Value);
                    int cleft = XMLConverter.FromXml<int>(srfTabFolder.Attributes["left"].Value);
                    int cheight = XMLConverter.FromXml<int>(srfTabFolder.Attributes["height"].Value);
                    int cwidth = XMLConverter.FromXml<int>(srfTabFolder.Attributes["width"].Value);
                

                    int cb = ctop + cheight;
                    int cr = cleft + cwidth;
          

                    if (cb > b)
                        b = cb;
                    if (ctop < top)
                        top = ctop;

                    if (cleft < left)
                        left = cleft;

                    if (cr > r)
                        r = cr;

                }
            }
          
            // In that example, width is 170 - 10 = 160, so with no panel the result is (10, 20,
            // 160, 100).
            width = r - left;
           
            height = 100;

            #region rectangle under tabcontrol
            List<XmlNode> rects = new List<XmlNode>();
            foreach (XmlNode srfRect in m_srfRectangles)
            {
                int ctop = XMLConverter.FromXml<int>(srfRect.Attributes["top"].Value);
                // A rectangle whose top is 40 counts, since |40 - 39| = 1 < 3. One whose top is 42
                // does not.
                if (Math.Abs(ctop - b) < 3)
                {
                    rects.Add(srfRect);
                }
            }
            // If that rectangle has left 5, width 300 and height 200, the result becomes left 5,
            // width 300, height 200 plus B1FolderSize.Height, with top still 20.
            if (rects.Count > 0)
            {
                r = 0;
                int rectLeft = 0x7fff;
                int rectHeight = 0;
                foreach (XmlNode srfRect in rects)
                {
                    int cleft = XMLConverter.FromXml<int>(srfRect.Attributes["left"].Value);
                    int cheight = XMLConverter.FromXml<int>(srfRect.Attributes["height"].Value);
                    int cwidth = XMLConverter.FromXml<int>(srfRect.Attributes["width"].Value);
                    int cr = cleft + cwidth;
          
                    if (rectLeft > cleft)
                        rectLeft = cleft;

                    if (r < cr)
                        r = cr;

                    if (rectHeight < cheight)
                        rectHeight = cheight;

                }

                height = rectHeight + B1FolderSize.Height;
                width = r - rectLeft;

                left = rectLeft;

            }
            #endregion            
 
            System.Drawing.Rectangle ret = new System.Drawing.Rectangle(left, top, width, height);
            
           
            return ret;
        }

        /// <summary>
        /// Finds the folders' bottom edge in the same way as GetTabControlRect and returns the uid
        /// of the rectangle under it, but only if exactly one rectangle lies within two pixels of
        /// that edge. With none or several, it returns an empty string, and TransformFolders then
        /// generates a ~GRP# name.
        /// </summary>
        private string GetTabControlUID(Dictionary<string, XmlNode> folders)
        {
         
            int b = 0;
            int left = 0x7fff;
            int r = 0;
      
            string folderUID;
            XmlNode srfTabFolder;


            foreach (KeyValuePair<string, XmlNode> e in folders)
            {
                XmlNode v = e.Value;
                folderUID = v.Attributes["uid"].Value;

                if (m_srfFolders.TryGetValue(folderUID, out srfTabFolder))
                {
                    int ctop = XMLConverter.FromXml<int>(srfTabFolder.Attributes["top"].Value);
                    int cleft = XMLConverter.FromXml<int>(srfTabFolder.Attributes["left"].Value);
                    int cheight = XMLConverter.FromXml<int>(srfTabFolder.Attributes["height"].Value);
                    int cwidth = XMLConverter.FromXml<int>(srfTabFolder.Attributes["width"].Value);


                    int cb = ctop + cheight;
                    int cr = cleft + cwidth;


                    if (cb > b)
                        b = cb;
                    if (cleft < left)
                        left = cleft;

                    if (cr > r)
                        r = cr;

                }
            }


            #region rectangle under tabcontrol
            List<XmlNode> rects = new List<XmlNode>();
            foreach (XmlNode srfRect in m_srfRectangles)
            {
                int ctop = XMLConverter.FromXml<int>(srfRect.Attributes["top"].Value);
                if (Math.Abs(ctop - b) < 3)
                {
                    rects.Add(srfRect);
                }
            }
            string uid = string.Empty;
            // Two candidate panels are treated as ambiguous, and neither uid is used.
            if (rects.Count == 1)
            {
                uid = XMLConverter.FromXml<string>(rects[0].Attributes["uid"].Value);
            }

            #endregion
       
            return uid;
        }

        /// <summary>
        /// Reads pane bounds only from the first entry of the group, because the loop returns after
        /// one pass. The panes stay "0" if the group is empty or its first entry is not a loaded
        /// folder. Always returns true.
        /// </summary>
        private bool  GetTabControlPaneInfo(Dictionary<string, XmlNode> folders, out string fromPane, out string toPane)
        {
            fromPane = "0";
            toPane = "0";
            string uid;
            XmlNode srfTabFolder;


            foreach (KeyValuePair<string, XmlNode> e in folders)
            {
                XmlNode v = e.Value;
                uid = v.Attributes["uid"].Value;

                if (m_srfFolders.TryGetValue(uid, out srfTabFolder))
                {
                    // Throws if the folder lacks a from_pane or to_pane attribute.
                    fromPane = srfTabFolder.Attributes["from_pane"].Value;
                    toPane = srfTabFolder.Attributes["to_pane"].Value;

                }
                return true;
            }

            return true;
        }
        #endregion

    }
}
