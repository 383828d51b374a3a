/*
 * Turns UI API form XML back into the shape the schema classes deserialize, editing the document
 * in place. Convert takes the node after the first child as the root and, when it has children,
 * strips type from datasource and choose-from-list actions. It renames items wrappers marked add
 * to itemsAdd and gathers those marked group under a new ItemGroups element. It also strips type
 * from column actions and renames menu actions according to their type. The returned InnerXml is
 * what UIApiXmlMergeUtil deserializes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace UDOFormXmlGen
{
    /// <summary>
    /// Helper class to convert from complete UIApi xml to UDO file xml
    /// </summary>
    abstract class UIApiXmlReverseConverter
    {
        private static String UDSActionPath = "descendant::userdatasources[action]";
        private static String DBDSActionPath = "descendant::dbdatasources[action]";
        private static String ItemActionPath = "descendant::items[action]";
        private static String ChooseFromListActionPath = "descendant::ChooseFromListCollection[action]";
        private static String MenuActionPath = "descendant::Menus";

        /// <summary>
        /// Performs the same in-place rename as the forward converter: children move to a new node
        /// of the given name, that node takes the old node's position, and the old attributes are
        /// dropped.
        /// </summary>
        private static void ReplaceNodeName(XmlDocument doc, ref XmlNode currentNode, string newName)
        {
            //copy all child nodes
            List<XmlNode> cloneChildNodes = new List<XmlNode>();
            XmlNode newNode = doc.CreateNode(currentNode.NodeType, newName, currentNode.NamespaceURI);
            foreach (XmlNode childNode in currentNode.ChildNodes)
            {
                cloneChildNodes.Add(childNode);
            }

            foreach (XmlNode childNode in cloneChildNodes)
            {
                newNode.AppendChild(childNode);
            }

            XmlNode parentNode = currentNode.ParentNode;
            //place in the same position as the old node
            parentNode.InsertBefore(newNode, currentNode);
            parentNode.RemoveChild(currentNode);
            currentNode = newNode;

        }

        
        /// <summary>
        /// Removes type from the first child of the first userdatasources wrapper; the [action]
        /// predicate ensures that a first child exists.
        /// </summary>
        private static void ConvertUDSAction(XmlDocument doc, XmlNode root)
        {
            XmlNode actionNode = root.SelectSingleNode(UDSActionPath);
            if (actionNode != null)
            {
                //all user ds will be added to form
                XmlNode userDsNode = actionNode.FirstChild;
                userDsNode.Attributes.RemoveNamedItem("type");
            }
        }

        private static void ConvertDBDSAction(XmlDocument doc, XmlNode root)
        {
            XmlNode actionNode = root.SelectSingleNode(DBDSActionPath);
            if (actionNode != null)
            {
                //all db ds will be added to form
                XmlNode userDsNode = actionNode.FirstChild;//since <action> here are grouped in <dbdatasources>
                userDsNode.Attributes.RemoveNamedItem("type");
            }
        }

        /// <summary>
        /// Renames to itemsAdd every items wrapper whose first child has type add, and removes that
        /// type. The node list is copied with ToList before renaming. The first child of each items
        /// wrapper must carry a type attribute, or reading Value fails.
        /// </summary>
        private static void ConvertItemAddAction(XmlDocument doc, XmlNode root)
        {
            XmlNodeList itemsActionNodes = root.SelectNodes(ItemActionPath);
            if (itemsActionNodes != null)
            {
                foreach (XmlNode itemsActionNode in itemsActionNodes.Cast<XmlNode>().ToList())
                {
                    XmlNode currentNode = itemsActionNode;
                    XmlNode firstItemNode = itemsActionNode.FirstChild;
                    if (firstItemNode.Attributes["type"].Value == "add")
                    {
                        ReplaceNodeName(doc, ref currentNode, "itemsAdd");
                        // firstItemNode was moved into the renamed node by ReplaceNodeName, so
                        // removing its type still changes the output.
                        firstItemNode.Attributes.RemoveNamedItem("type");
                    }
                }
            }
        }

        /// <summary>
        /// Renames to ItemsGroupTag each remaining items wrapper whose first child has type group,
        /// and strips the type. Those groups are then moved under one new ItemGroups element
        /// appended to the parent of the first items wrapper. ItemGroups is added even when no
        /// group is found. Every group must share that parent, or RemoveChild throws.
        /// </summary>
        private static void ConvertItemGroupAction(XmlDocument doc, XmlNode root)
        {
            XmlNodeList itemsActionNodes = root.SelectNodes(ItemActionPath);
            XmlNode oldItemsActionNode = root.SelectSingleNode(ItemActionPath);
            XmlNode oldParentNode = null;
            if (oldItemsActionNode != null)
            {
                oldParentNode = oldItemsActionNode.ParentNode;
            }
            if (itemsActionNodes != null && oldParentNode != null)
            {
                List<XmlNode> itemGroupNodeList = new List<XmlNode>();
                foreach (XmlNode itemsActionNode in itemsActionNodes.Cast<XmlNode>().ToList())
                {
                    XmlNode currentNode = itemsActionNode;
                    XmlNode firstItemNode = itemsActionNode.FirstChild;
                    if (firstItemNode.Attributes["type"].Value == "group")
                    {
                        //all items will be added to group
                        ReplaceNodeName(doc, ref currentNode, "ItemsGroupTag");
                        firstItemNode.Attributes.RemoveNamedItem("type");
                        itemGroupNodeList.Add(currentNode);
                    }
                }

                XmlNode newItemGroupsNode = doc.CreateNode(XmlNodeType.Element, "ItemGroups", "");
                foreach (XmlNode itemGroupNode in itemGroupNodeList)
                {
                    oldParentNode.RemoveChild(itemGroupNode);
                    newItemGroupsNode.AppendChild(itemGroupNode);
                }
                oldParentNode.AppendChild(newItemGroupsNode);
                
            }
        }

        /// <summary>
        /// Removes type from the first child of every columns element in the document.
        /// </summary>
        private static void ConvertColumnAddAction(XmlDocument doc)
        {
            XmlNodeList columnNodeList = doc.GetElementsByTagName("columns");
            foreach (XmlNode columnNode in columnNodeList)
            {
                XmlNode firstColNode = columnNode.FirstChild;
                if (firstColNode != null)
                {
                    firstColNode.Attributes.RemoveNamedItem("type");
                }
            }

        }

        private static void ConvertChooseFromListAction(XmlDocument doc, XmlNode root)
        {
            XmlNode actionNode = root.SelectSingleNode(ChooseFromListActionPath);
            if (actionNode != null)
            {
                //all chooselist item will be added to form
                XmlNode chooseFromListNode = actionNode.FirstChild;//since <action> here are grouped in <ChooseFromListCollection>
                if (chooseFromListNode != null)
                {
                    chooseFromListNode.Attributes.RemoveNamedItem("type");
                }
            }
        }

        /// <summary>
        /// Rebuilds each child of the first Menus element as EnableMenuAction, DisableMenuAction or
        /// AddMenuAction according to its type attribute, moving the Menu children across in order.
        /// Each child must be an element with a type attribute.
        /// </summary>
        private static void ConvertMenuAction(XmlDocument doc, XmlNode root)
        {
            List<XmlNode> menuNodes = new List<XmlNode>();
            XmlNode actionNode = root.SelectSingleNode(MenuActionPath);
            if (actionNode == null)
            {
                return;
            }
            foreach (XmlNode currentMenuNode in actionNode.ChildNodes)
            {
                string tagName = null;
                if (currentMenuNode.Attributes["type"].Value == "enable")
                {
                    tagName = "EnableMenuAction";
                }
                else if (currentMenuNode.Attributes["type"].Value == "disable")
                {
                    tagName = "DisableMenuAction";
                }
                else if (currentMenuNode.Attributes["type"].Value == "add")
                {
                    tagName = "AddMenuAction";
                }
                XmlNode newMenuNode = doc.CreateNode(currentMenuNode.NodeType, tagName, currentMenuNode.NamespaceURI);
                List<XmlNode> menuChildNodes = new List<XmlNode>();
                foreach (XmlNode menuChildNode in currentMenuNode.ChildNodes)
                {
                    menuChildNodes.Add(menuChildNode);
                }
                foreach (XmlNode menuChildNode in menuChildNodes)
                {
                    newMenuNode.AppendChild(menuChildNode);
                }
                //remove the attribute "type"
                newMenuNode.Attributes.RemoveNamedItem("type");
                menuNodes.Add(newMenuNode);
            }
            // RemoveAll also clears the Menus element's own attributes before the rebuilt children
            // are appended in their original order.
            actionNode.RemoveAll();
            foreach (XmlNode menuNode in menuNodes)
            {
                actionNode.AppendChild(menuNode);
            }
        }

        internal static String Convert(XmlDocument document)
        {
            // Expects a leading declaration, like the forward converter; otherwise no step runs
            // and the text is returned unchanged.
            XmlNode root = document.FirstChild.NextSibling;
            if (root != null && root.HasChildNodes)
            {
                ConvertUDSAction(document, root);
                ConvertDBDSAction(document, root);
                // Must run before the group step. Renamed itemsAdd wrappers no longer match
                // items[action], so the group step sees only the remaining items wrappers.
                ConvertItemAddAction(document, root);
                ConvertItemGroupAction(document, root);
                ConvertChooseFromListAction(document, root);
                ConvertColumnAddAction(document);
                ConvertMenuAction(document, root);
            }
            
            return document.InnerXml;
        }
    }
}
