/*
 * Rewrites form XML produced from the schema classes into UI API form XML, editing the document in
 * place. Both Convert overloads parse the string, take the node after the first child as the root,
 * clear the root's attributes and run the same steps in a fixed sequence: datasource actions,
 * added items, item groups, choose-from-list entries, grid columns, then the three menu actions.
 * One overload saves the result to a file and the other returns the text. Each step either stamps
 * a type attribute on an element or renames a wrapper element; UIApiXmlReverseConverter performs
 * the opposite edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace UDOFormXmlGen
{
    /// <summary>
    /// Helper class to convert from UDO File xml string to complete UIApi xml 
    /// </summary>
    abstract class UIApiXmlConverter
    {
        /// <summary>
        /// The [action] predicates match only wrappers that have an action child, and
        /// SelectSingleNode uses only the first match in document order.
        /// </summary>
        private static String UDSActionPath = "descendant::userdatasources[action]";
        private static String DBDSActionPath = "descendant::dbdatasources[action]";
        private static String ItemAddActionPath = "descendant::itemsAdd[action]";
        private static String ItemGroupActionPath = "descendant::ItemGroups";
        private static String ChooseFromListActionPath = "descendant::ChooseFromListCollection[action]";
        /// <summary>
        /// The enable and disable paths match even empty wrappers, while the add path needs at
        /// least one Menu child, so an empty AddMenuAction is left untouched.
        /// </summary>
        private static String MenuEnableActionPath = "descendant::EnableMenuAction";
        private static String MenuDisableActionPath = "descendant::DisableMenuAction";
        private static String MenuAddActionPath = "descendant::AddMenuAction[Menu]";
        /// <summary>
        /// Generate UIApi xml file
        /// </summary>
        /// <param name="xmlStr">xml string of corresponds to Application.xml file</param>
        /// <param name="outputPath">where to save generated file</param>
        internal static void Convert(String xmlStr, String outputPath)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlStr);
            // Expects the document to start with a declaration. Without one, FirstChild is the
            // root element, NextSibling is null, and the document is saved unchanged.
            XmlNode root = doc.FirstChild.NextSibling;
            if (root != null && root.HasChildNodes)
            {
                // Drops every attribute of the root element, such as namespace declarations,
                // before the structural edits run.
                RemoveApplicationAttr(root);
                ConvertUDSAction(doc, root);
                ConvertDBDSAction(doc, root);
                ConvertItemAddAction(doc, root);
                ConvertItemGroupAction(doc, root);
                ConvertChooseFromListAction(doc, root);
                ConvertColumnAddAction(doc);
                ConvertMenuEnableAction(doc, root);
                ConvertMenuDisableAction(doc, root);
                ConvertMenuAddAction(doc, root);
            }
            // Saved even when no conversion ran.
            doc.Save(outputPath);
        }

        /// <summary>
        /// Generate UIApi xml  string
        /// </summary>
        /// <param name="xmlStr">xml string of corresponds to Application.xml file</param>
        /// <returns>converted string</returns>
        internal static String Convert(String xmlStr)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlStr);
            XmlNode root = doc.FirstChild.NextSibling;
            if (root != null && root.HasChildNodes)
            {
                RemoveApplicationAttr(root);
                ConvertUDSAction(doc, root);
                ConvertDBDSAction(doc, root);
                ConvertItemAddAction(doc, root);
                ConvertItemGroupAction(doc, root);
                ConvertChooseFromListAction(doc, root);
                ConvertColumnAddAction(doc);
                ConvertMenuEnableAction(doc, root);
                ConvertMenuDisableAction(doc, root);
                ConvertMenuAddAction(doc, root);
            }
            // InnerXml includes the declaration along with the converted root.
            return doc.InnerXml;
        }

        private static void RemoveApplicationAttr(XmlNode root)
        {
            root.Attributes.RemoveAll();
        }
        /// <summary>
        /// Marks the first child of the first userdatasources wrapper, which is its action element
        /// when serialized, with type add; any further userdatasources wrappers are left alone.
        /// </summary>
        private static void ConvertUDSAction(XmlDocument doc, XmlNode root)
        {
            XmlNode actionNode = root.SelectSingleNode(UDSActionPath);
            if (actionNode != null)
            {
                //all user ds will be added to form
                XmlNode userDsNode = actionNode.FirstChild;//since <action> here are grouped in <userdatasources>
                if (userDsNode != null)
                {
                    XmlAttribute dmsTypeAttribute = doc.CreateAttribute("type");
                    dmsTypeAttribute.Value = "add";
                    userDsNode.Attributes.Append(dmsTypeAttribute);
                }
            }
        }

        /// <summary>
        /// Applies the same edit as for user datasources, but to the first dbdatasources wrapper.
        /// </summary>
        private static void ConvertDBDSAction(XmlDocument doc, XmlNode root)
        {
            XmlNode actionNode = root.SelectSingleNode(DBDSActionPath);
            if (actionNode != null)
            {
                //all db ds will be added to form
                XmlNode userDsNode = actionNode.FirstChild;//since <action> here are grouped in <dbdatasources>
                if (userDsNode != null)
                {
                    XmlAttribute dmsTypeAttribute = doc.CreateAttribute("type");
                    dmsTypeAttribute.Value = "add";
                    userDsNode.Attributes.Append(dmsTypeAttribute);
                }
            }
        }

        /// <summary>
        /// Renames the first itemsAdd element to items and marks its first child with type add. The
        /// [action] predicate guarantees that the first child exists.
        /// </summary>
        private static void ConvertItemAddAction(XmlDocument doc, XmlNode root)
        {
            XmlNode itemsActionNode = root.SelectSingleNode(ItemAddActionPath);
            if (itemsActionNode != null)
            {
                // ReplaceNodeName swaps in the new element through the ref parameter, so the
                // following lines act on the renamed node.
                ReplaceNodeName(doc, ref itemsActionNode, "items");
                //all items will be added to form
                XmlNode firstItemNode = itemsActionNode.FirstChild;
                XmlAttribute actionAttribute = doc.CreateAttribute("type");
                actionAttribute.Value = "add";
                firstItemNode.Attributes.Append(actionAttribute);
            }
        }

        /// <summary>
        /// Searches the whole document, not just the root: the first child of every columns element
        /// gets type add, and empty columns elements are skipped.
        /// </summary>
        private static void ConvertColumnAddAction(XmlDocument doc)
        {
            XmlNodeList columnNodeList = doc.GetElementsByTagName("columns");
            foreach (XmlNode columnNode in columnNodeList)
            {
                XmlNode firstColNode = columnNode.FirstChild;
                if (firstColNode != null)
                {
                    XmlAttribute actionAttribute = doc.CreateAttribute("type");
                    actionAttribute.Value = "add";
                    firstColNode.Attributes.Append(actionAttribute);
                }
            }
            
        }

        /// <summary>
        /// Flattens the first ItemGroups element. Each group is renamed to items, its first child
        /// is marked type group, and the group is appended after the existing children of the
        /// ItemGroups parent. Groups without children stay inside the detached wrapper and are
        /// dropped.
        /// </summary>
        private static void ConvertItemGroupAction(XmlDocument doc, XmlNode root)
        {
            XmlNode itemGroupsActionNode = root.SelectSingleNode(ItemGroupActionPath);
            if (itemGroupsActionNode != null)
            {
                // The groups are copied into a list first, because the loop below moves nodes and
                // would disturb a live ChildNodes iteration.
                List<XmlNode> itemsGroupNodeList = new List<XmlNode>();
                foreach (XmlNode itemGroupNode in itemGroupsActionNode.ChildNodes)
                {
                    itemsGroupNodeList.Add(itemGroupNode);
                }
                XmlNode itemGroupsParentNode = itemGroupsActionNode.ParentNode;
                if (itemGroupsParentNode != null)
                {
                    // The wrapper is detached first, but each group still has it as ParentNode,
                    // which ReplaceNodeName needs for its in-place swap.
                    itemGroupsParentNode.RemoveChild(itemGroupsActionNode);

                    foreach (XmlNode itemGroupNode in itemsGroupNodeList)
                    {
                        //all items will be added to group
                        XmlNode currentNode = itemGroupNode;
                        ReplaceNodeName(doc, ref currentNode, "items");
                        XmlNode firstItemNode = currentNode.FirstChild;
                        if (firstItemNode != null)
                        {
                            XmlAttribute actionAttribute = doc.CreateAttribute("type");
                            actionAttribute.Value = "group";
                            firstItemNode.Attributes.Append(actionAttribute);

                            itemGroupsParentNode.AppendChild(currentNode);
                        }
                    }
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
                    XmlAttribute typeAttribure = doc.CreateAttribute("type");
                    typeAttribure.Value = "add";
                    chooseFromListNode.Attributes.Append(typeAttribure);
                }
            }
        }

        /// <summary>
        /// Renames the first EnableMenuAction element to action and tags it with type enable; its
        /// Menu children move with it.
        /// </summary>
        private static void ConvertMenuEnableAction(XmlDocument doc, XmlNode root)
        {
            XmlNode actionNode = root.SelectSingleNode(MenuEnableActionPath);
            if (actionNode != null)
            {
                ReplaceNodeName(doc, ref actionNode, "action");
                XmlAttribute typeAttribute = doc.CreateAttribute("type");
                typeAttribute.Value = "enable";
                actionNode.Attributes.Append(typeAttribute);
            }
        }

        private static void ConvertMenuDisableAction(XmlDocument doc, XmlNode root)
        {
            XmlNode actionNode = root.SelectSingleNode(MenuDisableActionPath);
            if (actionNode != null)
            {
                ReplaceNodeName(doc, ref actionNode, "action");
                XmlAttribute typeAttribute = doc.CreateAttribute("type");
                typeAttribute.Value = "disable";
                actionNode.Attributes.Append(typeAttribute);
            }
        }

        /// <summary>
        /// Makes the same rename with type add, but only for a wrapper that has Menu children.
        /// </summary>
        private static void ConvertMenuAddAction(XmlDocument doc, XmlNode root)
        {
            XmlNode actionNode = root.SelectSingleNode(MenuAddActionPath);
            if (actionNode != null)
            {
                ReplaceNodeName(doc, ref actionNode, "action");
                XmlAttribute typeAttribute = doc.CreateAttribute("type");
                typeAttribute.Value = "add";
                actionNode.Attributes.Append(typeAttribute);
            }
        }

        /// <summary>
        /// Renames a node by building a new node of the same node type and namespace, moving every
        /// child into it, inserting it where the old node stood and removing the old node. The ref
        /// parameter then points at the new node. Attributes of the old node are not carried over,
        /// and the node must have a parent.
        /// </summary>
        private static void ReplaceNodeName(XmlDocument doc, ref XmlNode currentNode, string newName)
        {
            //copy all child nodes
            List<XmlNode> cloneChildNodes = new List<XmlNode>();
            XmlNode newNode = doc.CreateNode(currentNode.NodeType, newName, currentNode.NamespaceURI);
            // Children are listed before moving, because AppendChild detaches each one from the
            // live ChildNodes collection.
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

    }
}
