/*
 * Computes the delta between two form definitions in XML, an original and a new one, each given as
 * a file path or a string. Caculate runs Init, which loads both documents and starts an
 * intermediate delta whose root is an items element. It then runs the added pass, the updated pass
 * and Finish, stopping at the first step that returns false. Each pass matches nodes across the
 * two documents by a key attribute per category and appends one typed items wrapper per category
 * to that root. Finish copies the wrappers into a fixed update template and exposes the result as
 * DeltaXmlString.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Collections.Generic;

namespace DrataZo.Designer.FormPackage.Model
{
    public class XmlDeltaCaculator
    {
        #region Constants
        /// <summary>
        /// Skeleton of the output: one update action on a form with an empty uid, with empty add,
        /// update and group action slots that Finish fills through the update XPaths in
        /// ElementPath.
        /// </summary>
        private const string SRFtemplate = "<?xml version=\"1.0\" encoding=\"UTF-16\" ?><Application><forms><action type=\"update\"><form uid=\"\"><datasources><DataTables><action type=\"add\"/></DataTables><dbdatasources><action type=\"add\"/></dbdatasources><userdatasources><action type=\"add\"/></userdatasources></datasources><Menus/><items><action type=\"add\"/><action type=\"update\"/><action type=\"group\"/></items><ChooseFromListCollection><action type=\"add\"/></ChooseFromListCollection><DataBrowser/><Settings /></form></action></forms></Application>";
        #endregion
        #region Members

        /// <summary>
        /// Selects which passes run; the default DELTATYPE_ALL runs both the added and the updated
        /// pass.
        /// </summary>
        private DeltaType m_deltaType;
        private string m_OrigXmlFile;
        private string m_newXmlFile;
        /// <summary>
        /// Filled by the setter or, in Init, by reading OrigXmlFile; a file that exists overrides a
        /// string already set.
        /// </summary>
        private string m_origXmlString;
        private string m_newXmlString;
        private string m_deltaXmlString;
        private string m_deltaXmlFile;
        private XmlDocument m_docOrig;
        private XmlDocument m_docNew;
        /// <summary>
        /// Intermediate document; its root m_deltaHpRoot collects one items wrapper per category
        /// that had changes, marked by type (add or update) and category attributes.
        /// </summary>
        private XmlDocument m_docDelta;
        private XmlElement m_deltaHpRoot;

        /// <summary>
        /// Attribute names, compared in lower case, whose value changes are never reported as
        /// updates.
        /// </summary>
        private HashSet<string> ignoreAttributes = new HashSet<string> { "val_on", "val_off" };
        /// <summary>
        /// Form geometry attributes copied from the new form into every form update, changed or
        /// not; each must exist on the new form, or the updated pass returns false and Finish is
        /// never reached.
        /// </summary>
        private HashSet<string> formExportAttributes = new HashSet<string>() { "left", "top", "width", "height","client_width", "client_height" };

        /// <summary>
        /// Key attribute used to match a node of each category between the original and the new
        /// document, for example FormType for forms and tablename for db datasources; categories
        /// not listed fall back to uid.
        /// </summary>
        Dictionary<string, string> m_uidAttr = new Dictionary<string, string>
        {
            {ItemCategory.form, "FormType"},
            {ItemCategory.items, "uid"}, 
            {ItemCategory.group, "uid"}, 
            {ItemCategory.DataTables, "Uid"},
            {ItemCategory.dbdatasources, "tablename"},
            {ItemCategory.userdatasources, "uid"},
            {ItemCategory.ChooseFromListCollection, "UniqueID"}
        };

        /// <summary>
        /// Element name given to an added node in the intermediate delta, by category; categories
        /// not listed get item.
        /// </summary>
        Dictionary<string, string> m_elementAttr = new Dictionary<string, string>
        { 
            {ItemCategory.form, "form"},
            {ItemCategory.items, "item"},
            {ItemCategory.group, "item"},
            {ItemCategory.DataTables, "DataTable" },
            {ItemCategory.dbdatasources, "datasource" },
            {ItemCategory.userdatasources, "datasource" },
            {ItemCategory.ChooseFromListCollection, "ChooseFromList"}
        };

        /// <summary>
        /// Only the keys are read here: child elements with these names are skipped when updated
        /// items are compared recursively.
        /// </summary>
        Dictionary<string, string> m_repeatedOccurNodeIgnoreByAttr = new Dictionary<string, string>
        {
            {"ValidValues", "value"}
        };
        #endregion
        #region Constructor

        /// <summary>
        /// Empty strings mark an unset input or output; Init and Finish test for string.Empty.
        /// </summary>
        public XmlDeltaCaculator()
        {
            m_OrigXmlFile = string.Empty;
            m_newXmlFile = string.Empty;
            m_origXmlString = string.Empty;
            m_newXmlString = string.Empty;
            m_deltaXmlString = string.Empty;
            m_deltaXmlFile = string.Empty;
            m_deltaType = DeltaType.DELTATYPE_ALL;
        }
        #endregion
        #region Properties

        public DeltaType DeltaCategory
        {
            get { return m_deltaType; }
            set { m_deltaType = value; }
        }

        public string OrigXmlFile
        {
            private get { return m_OrigXmlFile; }
            set { m_OrigXmlFile = value; }
        }

        public string NewXmlFile
        {
            private get { return m_newXmlFile; }
            set { m_newXmlFile = value; }
        }

        public string OrigXmlString
        {
            private get { return m_origXmlString; }
            set { m_origXmlString = value; }
        }

        public string NewXmlString
        {
            private get { return m_newXmlString; }
            set { m_newXmlString = value; }
        }

        /// <summary>
        /// The only readable result; it stays empty until Finish runs successfully.
        /// </summary>
        public string DeltaXmlString
        {
            get { return m_deltaXmlString; }
            private set { m_deltaXmlString = value; }
        }

        /// <summary>
        /// When non-empty, Finish saves the intermediate delta document, not the template-based
        /// result, to this path.
        /// </summary>
        public string DeltaXmlFile
        {
            private get { return m_deltaXmlFile; }
            set { m_deltaXmlFile = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns false when an input is missing, an added node lacks its key attribute, or a form
        /// geometry attribute is absent; load and parse errors propagate as exceptions. Init
        /// rebuilds all three documents on each call.
        /// </summary>
        public bool Caculate()
        {
            if (!Init())
            {
                return false;
            }

            if (!CaculateAddedElements())
            {
                return false;
            }

            if (!CaculateUpdatedElements())
            {
                return false;
            }

            if (!Finish())
            {
                return false;
            }

            return true;
        }

        private bool CaculateAddedElements()
        {
            // Runs only for DELTATYPE_ALL or DELTATYPE_ADDED; any other type counts as success
            // with nothing added.
            if (DeltaCategory != DeltaType.DELTATYPE_ALL
                && DeltaCategory != DeltaType.DELTATYPE_ADDED)
            {
                return true;
            }

            if (!CaculateAddedElementsByCategory(ElementPath.XPathItems, ItemCategory.items))
            {
                return false;
            }

            if (!CaculateAddedElementsByCategory(ElementPath.XPathGroups, ItemCategory.group))
            {
                return false;
            }

            if (!CaculateAddedElementsByCategory(ElementPath.XPathDtDataSrc, ItemCategory.DataTables))
            {
                return false;
            }

            if (!CaculateAddedElementsByCategory(ElementPath.XPathDbDataSrc, ItemCategory.dbdatasources))
            {
                return false;
            }

            if (!CaculateAddedElementsByCategory(ElementPath.XPathUserDataSrc, ItemCategory.userdatasources))
            {
                return false;
            }

            if (!CaculateAddedElementsByCategory(ElementPath.XPathChoosefromlistSrc, ItemCategory.ChooseFromListCollection))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reports each node under xPath in the new document that has no node with the same key
        /// value under the same xPath in the original. A new node without its key attribute aborts
        /// the whole calculation with false, and its wrapper is never attached.
        /// </summary>
        private bool CaculateAddedElementsByCategory(string xPath, string category)
        {
            XmlElement elem;
            XmlElement itemCategoryElem = m_docDelta.CreateElement("items");
            itemCategoryElem.SetAttribute("type", "add");
            itemCategoryElem.SetAttribute("category", category);

            XmlNodeList nodes = m_docNew.SelectNodes(xPath);
            foreach (XmlNode node in nodes)
            {
                string uidAttrName;
                if (m_uidAttr.ContainsKey(category))
                {
                    uidAttrName = m_uidAttr[category];
                }
                else
                {
                    uidAttrName = "uid";
                }

                XmlNode uidNode = node.Attributes.GetNamedItem(uidAttrName);
                if (uidNode == null)
                {
                    return false;
                }

                // Example: for an item with uid 5 the lookup is xPath + [@uid='5']. The value is
                // quoted as is, so a key containing an apostrophe gives a malformed expression,
                // which SelectSingleNode rejects with an exception.
                string tempXPath = xPath + "[@" + uidAttrName + "='" + uidNode.Value + "']";
                XmlNode origNode = m_docOrig.SelectSingleNode(tempXPath);
                // Keys containing ~GRP# are never reported as added, even when the original has no
                // such node.
                if (origNode == null && !uidNode.Value.Contains("~GRP#"))
                {
                    string elemName;
                    if (m_elementAttr.ContainsKey(category))
                    {
                        elemName = m_elementAttr[category];
                    }
                    else
                    {
                        elemName = "item";
                    }

                    elem = m_docDelta.CreateElement(elemName);
                    DeepCopyElement(elem, node as XmlElement, m_docDelta);
                    itemCategoryElem.AppendChild(elem);
                }
            }

            // Empty wrappers are dropped, so Finish finds no wrapper for that category and writes
            // nothing to its slot.
            if (itemCategoryElem.ChildNodes.Count > 0)
            {
                m_deltaHpRoot.AppendChild(itemCategoryElem);
            }

            return true;
        }

        /// <summary>
        /// Recreates srcElem's attributes and child elements under destElem by name, in doc,
        /// recursively; a null on either side ends that branch. The result is always true, because
        /// the only false would come from a recursive call.
        /// </summary>
        private bool DeepCopyElement(XmlElement destElem, XmlElement srcElem, XmlDocument doc)
        {
            if (destElem == null || srcElem == null)
            {
                return true;
            }

            foreach (XmlAttribute attr in srcElem.Attributes)
            {
                destElem.SetAttribute(attr.Name, attr.Value);
            }

            foreach (XmlNode node in srcElem.ChildNodes)
            {
                XmlElement tempElem = doc.CreateElement(node.Name);
                destElem.AppendChild(tempElem);
                if (!DeepCopyElement(tempElem, node as XmlElement, doc))
                {
                    return false;
                }
            }
            return true;
        }


        private bool CaculateUpdatedElements()
        {
            // Runs only for DELTATYPE_ALL or DELTATYPE_UPDATED. Only items compare child elements,
            // while forms and groups compare their own attributes; data sources and
            // choose-from-lists are not checked for updates.
            if (DeltaCategory != DeltaType.DELTATYPE_ALL
                && DeltaCategory != DeltaType.DELTATYPE_UPDATED)
            {
                return true;
            }

            if (!CaculateUpdatedElementsByCategory(ElementPath.XPathForm, ItemCategory.form, false))
            {
                return false;
            }

            if (!CaculateUpdatedElementsByCategory(ElementPath.XPathItems, ItemCategory.items, true))
            {
                return false;
            }

            if (!CaculateUpdatedElementsByCategory(ElementPath.XPathGroups, ItemCategory.group, false))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Walks the original nodes under xPath and finds the new node with the same key; an item
        /// delta is appended when something changed. Original nodes without the key, or with no
        /// counterpart in the new document, are skipped, so removals never appear.
        /// </summary>
        private bool CaculateUpdatedElementsByCategory(string xPath, string category, bool bIncludeChildElem)
        {
            XmlElement itemCategoryElem = m_docDelta.CreateElement("items");
            itemCategoryElem.SetAttribute("type", "update");
            itemCategoryElem.SetAttribute("category", category);

            XmlNodeList origNodes = m_docOrig.SelectNodes(xPath);
            foreach (XmlNode origNode in origNodes)
            {
                string uidAttrName;
                if (m_uidAttr.ContainsKey(category))
                {
                    uidAttrName = m_uidAttr[category];
                }
                else
                {
                    uidAttrName = "uid";
                }

                XmlNode uidNode = origNode.Attributes.GetNamedItem(uidAttrName);
                if (null == uidNode)
                {
                    continue;
                }

                string tempXPath = xPath + "[@" + uidAttrName + "='" + uidNode.Value + "']";
                XmlNode newNode = m_docNew.SelectSingleNode(tempXPath);
                if (newNode != null)
                {
                    XmlElement elem;
                    // A form is always written, even with no attribute change, so its geometry
                    // always reaches the output; elem is non-null here because both nodes are
                    // non-null.
                    if (PickupUpdatedInfoOnElement(origNode, newNode, string.Empty, bIncludeChildElem, out elem) || category == ItemCategory.form)
                    {
                        if (category == ItemCategory.form)
                        {
                            foreach (string name in formExportAttributes)
                            {
                                try
                                {
                                    // A missing attribute makes GetNamedItem return null and this
                                    // line throw; the catch shows the message and returns false.
                                    string value = newNode.Attributes.GetNamedItem(name).Value;
                                    elem.SetAttribute(name, value);
                                }
                                catch(Exception ex)
                                {
                                    GALTEREL.Windows.Controls.MessageBox.Show(ex.Message.ToString(), Localization.LocalizationResource.MessageBox_Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // The unchanged key is set on the delta so the item it describes can
                            // be identified.
                            elem.SetAttribute(uidAttrName, uidNode.Value);
                        }

                        if (category == ItemCategory.items)
                        {
                            XmlNode typeAttr = origNode.Attributes.GetNamedItem("type");
                            if (typeAttr != null)
                            {
                                // For items whose original type attribute is 99, height is removed
                                // from the delta even if it changed; the item is still written
                                // with just its uid when height was its only change.
                                if (typeAttr.Value == string.Format("{0}", 99))
                                {
                                    elem.Attributes.RemoveNamedItem("height");
                                }
                            }
                            
                        }
                        itemCategoryElem.AppendChild(elem);
                    }
                }
            }

            if (itemCategoryElem.ChildNodes.Count > 0)
            {
                m_deltaHpRoot.AppendChild(itemCategoryElem);
            }

            return true;
        }

        /// <summary>
        /// Builds deltaElem from the new value of each attribute that is present in both nodes and
        /// differs, skipping ignoreAttributes; attributes only in the new node are not reported.
        /// Example: original width=100 height=20 and new width=120 height=20 give item width=120.
        /// With bIncludeChildElem, children (except columns and the skipped names) are compared
        /// recursively and changed ones are appended under their own name. Returns whether anything
        /// changed.
        /// </summary>
        private bool PickupUpdatedInfoOnElement(XmlNode origNode, XmlNode newNode, string deltaElemName, bool bIncludeChildElem, out XmlElement deltaElem)
        {
            deltaElem = null;
            bool bChanged = false;
            if (origNode == null || newNode == null)
            {
                return false;
            }

            string elemName = deltaElemName != string.Empty ? deltaElemName : "item";
            deltaElem = m_docDelta.CreateElement(elemName);

            foreach (XmlAttribute attr in origNode.Attributes)
            {
                XmlNode node = newNode.Attributes.GetNamedItem(attr.Name);
                if (null != node)
                {
                    if (!ignoreAttributes.Contains(node.Name.ToLower()) && node.Value != attr.Value)
                    {
                        bChanged = true;
                        deltaElem.SetAttribute(attr.Name, node.Value);
                    }
                }
            }

            if (bIncludeChildElem)
            {
                foreach (XmlNode origChildNode in origNode.ChildNodes)
                {
                    if (origChildNode.Name == "columns" || m_repeatedOccurNodeIgnoreByAttr.ContainsKey(origChildNode.Name))
                    {
                        continue;
                    }

                    // A bare-name query returns the first new child of that name, so repeated
                    // original siblings are each compared against that same first one.
                    XmlNode newChildNode = newNode.SelectSingleNode(origChildNode.Name);
                    if (null != newChildNode)
                    {
                        XmlElement childDeltaElem;
                        if (PickupUpdatedInfoOnElement(origChildNode, newChildNode, origChildNode.Name, bIncludeChildElem, out childDeltaElem))
                        {
                            deltaElem.AppendChild(childDeltaElem);
                            bChanged = true;
                        }
                    }
                }
            }

            return bChanged;
        }

        /// <summary>
        /// Compares the children of the action element of both nodes by the attribute named
        /// ignoreAttr and collects the new children whose value has no match in the original. On
        /// the first unmatched child it creates an action element holding a copy of the original
        /// action, then appends a copy of each unmatched new child to it. Returns true when at
        /// least one child was unmatched.
        /// </summary>
        private bool PickDuplicateInfoOnElement(XmlNode origNode, XmlNode newNode, string ignoreAttr, out XmlElement childDeltaElem)
        {
            childDeltaElem = m_docDelta.CreateElement(origNode.Name);
            if (origNode == null || newNode == null)
            {
                return false;
            }

            XmlNode newActionNode = newNode.SelectSingleNode("action");
            XmlNode origActionNode = origNode.SelectSingleNode("action");
            if (null == newActionNode || null == origActionNode)
            {
                return false;
            }

            XmlElement duplicateByNodeElem = null;
            foreach (XmlNode newChildNode in newActionNode)
            {
                XmlNode newAttrNode = newChildNode.Attributes.GetNamedItem(ignoreAttr);
                // New children without the attribute are not considered.
                if (null != newAttrNode)
                {
                    bool Occur = false;
                    foreach (XmlNode origChildNode in origActionNode)
                    {
                        XmlNode origAttrNode = origChildNode.Attributes.GetNamedItem(ignoreAttr);
                        if (null != origAttrNode && origAttrNode.Value == newAttrNode.Value)
                        {
                            Occur = true;
                            break;
                        }
                    }

                    if (!Occur)
                    {
                        if (duplicateByNodeElem == null)
                        {
                            duplicateByNodeElem = m_docDelta.CreateElement(origActionNode.Name);
                            childDeltaElem.AppendChild(duplicateByNodeElem);
                            DeepCopyElement(duplicateByNodeElem, origActionNode as XmlElement, m_docDelta);
                        }

                        XmlElement tempElem = m_docDelta.CreateElement(newChildNode.Name);
                        duplicateByNodeElem.AppendChild(tempElem);
                        DeepCopyElement(tempElem, newChildNode as XmlElement, m_docDelta);
                    }
                }
            }

            if (duplicateByNodeElem != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false before building any document unless each side has a file or a string. A
        /// file that exists replaces the matching string, and the string is then parsed;
        /// XmlResolver is null on both parsers so external resources are not resolved. Read and
        /// parse errors propagate to the caller.
        /// </summary>
        private bool Init()
        {
            if (OrigXmlFile == string.Empty && OrigXmlString == string.Empty)
            {
                return false;
            }
            else if (NewXmlFile == string.Empty && NewXmlString == string.Empty)
            {
                return false;
            }

            m_docOrig = new XmlDocument();
            m_docOrig.XmlResolver = null;
            m_docNew = new XmlDocument();
            m_docNew.XmlResolver = null;
            m_docDelta = new XmlDocument();

            try
            {
                if (File.Exists(OrigXmlFile))
                {
                    using (FileStream fileStream = new FileStream(OrigXmlFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // The reader detects the encoding from a byte order mark and otherwise
                        // reads UTF-8.
                        StreamReader reader = new StreamReader(fileStream);
                        OrigXmlString = reader.ReadToEnd();
                    }
                }

                if (File.Exists(NewXmlFile))
                {
                    using (FileStream fileStream = new FileStream(NewXmlFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        StreamReader reader = new StreamReader(fileStream);
                        NewXmlString = reader.ReadToEnd();
                    }
                }

                m_docOrig.LoadXml(OrigXmlString);
                m_docNew.LoadXml(NewXmlString);

                // The declaration is appended before the root because it must come first in the
                // document.
                XmlDeclaration xmlDecl = m_docDelta.CreateXmlDeclaration("1.0", "UTF-16", "yes");
                m_docDelta.AppendChild(xmlDecl);

                m_deltaHpRoot = m_docDelta.CreateElement("items");
                m_docDelta.AppendChild(m_deltaHpRoot);
            }
            catch (System.Exception e)
            {
                string t = e.Message;
                throw e;
            }

            return true;
        }

        /// <summary>
        /// Moves the category wrappers from the intermediate delta into the template. Add sections
        /// are written before the form and item updates, and added groups after them.
        /// </summary>
        private bool Finish()
        {
            // A fresh template is loaded on each call, so the result holds only this run's
            // changes.
            XmlDocument SRFTempDoc = new XmlDocument();
            SRFTempDoc.LoadXml(SRFtemplate);

            // A wrapper is absent when its pass found nothing or did not run for the chosen
            // DeltaCategory; the writers then leave that template slot as it is.
            XmlNode nodeItemElement = m_docDelta.SelectSingleNode("items/items[@type='update'][@category='" + ItemCategory.items + "']");
            XmlNode nodeForm = m_docDelta.SelectSingleNode("items/items[@type='update'][@category='" + ItemCategory.form + "']");

            XmlNode nodeItemsAdd = m_docDelta.SelectSingleNode("items/items[@type='add'][@category='" + ItemCategory.items + "']");
            XmlNode nodeDataTableAdd = m_docDelta.SelectSingleNode("items/items[@type='add'][@category='" + ItemCategory.DataTables + "']");
            XmlNode nodeDbDataSrcAdd = m_docDelta.SelectSingleNode("items/items[@type='add'][@category='" + ItemCategory.dbdatasources + "']");
            XmlNode nodeUserDataSrcAdd = m_docDelta.SelectSingleNode("items/items[@type='add'][@category='" + ItemCategory.userdatasources + "']");
            XmlNode nodeChooseFromListSrcAdd = m_docDelta.SelectSingleNode("items/items[@type='add'][@category='" + ItemCategory.ChooseFromListCollection + "']");
            XmlNode nodeGroupAdd = m_docDelta.SelectSingleNode("items/items[@type='add'][@category='" + ItemCategory.group + "']");

            if (!InternalWriteElem(ElementPath.XPathItemsAdd, nodeItemsAdd, ref SRFTempDoc)) return false;
            if (!InternalWriteElem(ElementPath.XPathDatatableAdd, nodeDataTableAdd, ref SRFTempDoc)) return false;
            if (!InternalWriteElem(ElementPath.XPathDbdatasourceAdd, nodeDbDataSrcAdd, ref SRFTempDoc)) return false;
            if (!InternalWriteElem(ElementPath.XPathUserdatasourceAdd, nodeUserDataSrcAdd, ref SRFTempDoc)) return false;
            if (!InternalWriteElem(ElementPath.XPathChoosefromlistAdd, nodeChooseFromListSrcAdd, ref SRFTempDoc)) return false;
            // The form update sets attributes on the template's form element itself instead of
            // adding a child.
            if (!InternalWriteForm(ElementPath.XPathFormUpdate, nodeForm, ref SRFTempDoc)) return false;
            if (!InternalWriteElem(ElementPath.XPathItemsUpdate, nodeItemElement, ref SRFTempDoc)) return false ;
            if (!InternalWriteElem(ElementPath.XPathGroupsAdd, nodeGroupAdd, ref SRFTempDoc)) return false;

            // InnerXml of the template includes its UTF-16 declaration as text.
            DeltaXmlString = SRFTempDoc.InnerXml;
            if (DeltaXmlFile != string.Empty)
            {
                m_docDelta.Save(DeltaXmlFile);
            }
            return true;
        }


        /// <summary>
        /// Reads the first child of the wrapper, the form delta, and sets each of its attributes on
        /// the template form, blanking uid so the template keeps an empty uid. The blanking also
        /// changes the attribute in the intermediate delta, which then shows in a saved
        /// DeltaXmlFile.
        /// </summary>
        private bool InternalWriteForm(string xpath, XmlNode node, ref XmlDocument doc)
        {
            if (null != node)
            {
                XmlElement elem = doc.SelectSingleNode(xpath) as XmlElement;

                foreach (XmlAttribute attr in node.ChildNodes[0].Attributes)
                {
                    if (attr.Name == "uid")
                    {
                        attr.Value = string.Empty;
                    }
                    elem.SetAttribute(attr.Name, attr.Value);
                }
            }
            return true;
        }



        /// <summary>
        /// Appends a copy of every child of the wrapper to the template node at xpath, keeping
        /// their element names; a null wrapper writes nothing. Copies are built through doc because
        /// a node cannot be appended to another document.
        /// </summary>
        private bool InternalWriteElem(string xpath, XmlNode node, ref XmlDocument doc)
        {
            if (null != node)
            {
                XmlNode nodeInSRF = doc.SelectSingleNode(xpath);
                foreach (XmlNode elem in node.ChildNodes)
                {
                    XmlElement dest = doc.CreateElement(elem.Name);
                    DeepCopyElement(dest, elem as XmlElement, doc);
                    nodeInSRF.AppendChild(dest);
                }
            }

            return true;
        }

        #endregion
    }

    #region ElementPath

    /// <summary>
    /// The first group of paths reads the source documents, which describe a form under an add
    /// action; the second group points at the slots of SRFtemplate that Finish fills.
    /// </summary>
    class ElementPath
    {
        public ElementPath() { }

        // UI object adding
        public static string XPathForm = "Application/forms/action[@type='add']/form";
        public static string XPathDtDataSrc = "Application/forms/action[@type='add']/form/datasources/DataTables/DataTable";
        public static string XPathDbDataSrc = "Application/forms/action[@type='add']/form/datasources/dbdatasources/action[@type='add']/datasource";
        public static string XPathUserDataSrc = "Application/forms/action[@type='add']/form/datasources/userdatasources/action[@type='add']/datasource";
        public static string XPathChoosefromlistSrc = "Application/forms/action[@type='add']/form/ChooseFromListCollection/action[@type='add']/ChooseFromList";
        public static string XPathItems = "Application/forms/action[@type='add']/form/items/action[@type='add']/item";
        /// <summary>
        /// Groups are read from the group action and keyed by uid, like items.
        /// </summary>
        public static string XPathGroups = "Application/forms/action[@type='add']/form/items/action[@type='group']/item";

        public static string XPathItemsAdd = "Application/forms/action[@type='update']/form/items/action[@type='add']";
        public static string XPathDatatableAdd = "Application/forms/action[@type='update']/form/datasources/DataTables/action[@type='add']";
        public static string XPathDbdatasourceAdd = "Application/forms/action[@type='update']/form/datasources/dbdatasources/action[@type='add']";
        public static string XPathUserdatasourceAdd = "Application/forms/action[@type='update']/form/datasources/userdatasources/action[@type='add']";
        public static string XPathChoosefromlistAdd = "Application/forms/action[@type='update']/form/ChooseFromListCollection/action[@type='add']";
        public static string XPathFormUpdate = "Application/forms/action[@type='update']/form";
        public static string XPathItemsUpdate = "Application/forms/action[@type='update']/form/items/action[@type='update']";
        public static string XPathGroupsAdd = "Application/forms/action[@type='update']/form/items/action[@type='group']";

    }
    #endregion
}
