/*
 * Turns workflow model objects into XML by reflection: the WFXml attributes on each model type and
 * on its public properties decide which element, XML attribute, text or CDATA section each value
 * becomes. Init creates the XmlDocument, and Serialize must first receive a ProcessModel. That
 * call builds the definitions root from its DefinitionsModel and puts the process element under
 * it. Each later model, other than a DataAssociationModel, is rendered by the recursive
 * GenerateXmlNode under that process element. End captures the XML text as OutputData and hands
 * the same document object to ElementManager.XmlDoc, where WFSerializerStyle keeps writing into
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Workflow.Resources.Globalization;
namespace DrataZo.Designer.Workflow.Serialization
{
    public class WFSerializer : ISerializer
    {
        /// <summary>
        /// Document created by Init; every Create helper builds nodes from it so they can be
        /// appended into it, and they throw a NullReferenceException before Init.
        /// </summary>
        private XmlDocument m_xmlDoc;
        /// <summary>
        /// Process element made by the ProcessModel call to Serialize; every later model is
        /// attached beneath it, so it stays null until a ProcessModel has been serialized.
        /// </summary>
        private XmlElement m_parentElement;
        /// <summary>
        /// XML text captured by End; null until End runs.
        /// </summary>
        private object m_outputData;
        private string m_inputPath;

        public WFSerializer()
        {
        }

        /// <summary>
        /// 生成有效的XML节点
        /// </summary>
        /// <param name="parentElement"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        private XmlNode GenerateXmlNode(XmlNode parentElement, object model)
        {
            //生成的XML节点
            XmlNode xmlToReturnNode = null;
            //节点的属性
            XmlAttribute xmlToReturnAttribute = null;
            // Returns the created element after it has already been appended to parentElement.
            // Returns null when the model is null or its type has no node attribute, so the
            // recursive calls below can ignore the return value.
            if (model != null)
            {
                // The attribute is read from the model's runtime type with inherit false, so a
                // derived model type must carry its own attribute. Only a WFXmlNodeAttribute
                // yields an element.
                WFXmlBaseAttribute nodeAttribute = (WFXmlBaseAttribute)Attribute.GetCustomAttribute(model.GetType(), typeof(WFXmlBaseAttribute), false);
                //只有节点才处理，同时为节点建立属性
                if (nodeAttribute != null && (nodeAttribute as WFXmlNodeAttribute) != null)
                {
                    // Element named by the type's NodeName, prefix and namespace. When the type
                    // attribute has a PropertyName, the element holds only that property's string
                    // as text (the else branch below); otherwise each public instance property is
                    // walked.
                    xmlToReturnNode = CreateXmlElement(nodeAttribute.Prefix, (nodeAttribute as WFXmlNodeAttribute).NodeName, nodeAttribute.Namespace);
                    //遍历model的所有自有属性
                    if (string.IsNullOrEmpty((nodeAttribute as WFXmlNodeAttribute).PropertyName))
                    {
                        WFXmlBaseAttribute curPropertyAttribute = null;
                        object modelValue = null;
                        // Each property with a non-null value is handled by its own WFXml
                        // attribute if it has one. Otherwise collections and BaseModel subclasses
                        // are recursed into. A null value produces no element or attribute at all.
                        foreach (PropertyInfo pi in model.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                        {
                            // Skipped only when both the exact BaseModel type and the name
                            // Container match; a Container property of a derived type is still
                            // walked.
                            if (pi.PropertyType == typeof(DrataZo.Designer.Core.Model.BaseModel) && pi.Name == "Container")
                            {
                                continue;
                            }

                            // Read once per property; the null check below guards every branch.
                            modelValue = pi.GetValue(model, null);
                            curPropertyAttribute = (WFXmlBaseAttribute)Attribute.GetCustomAttribute(pi, typeof(WFXmlBaseAttribute), false);
                            //如果验证通过，则转换为相应的XML Node
                            if (modelValue != null)
                            {
                                if (curPropertyAttribute != null)
                                {
                                    XmlElement xmlNodeAttribute = null;
                                    XmlText xmlTextNode = null;
                                    XmlCDataSection xmlCDataNode = null;
                                    //如果此属性是一个节点
                                    if (curPropertyAttribute is WFXmlNodeAttribute)
                                    {
                                        string propertyNameStr = (curPropertyAttribute as WFXmlNodeAttribute).PropertyName;

                                        // In the recursion, the child's own type attribute names
                                        // the element, so this property attribute's NodeName is
                                        // not used.
                                        if (string.IsNullOrEmpty(propertyNameStr) && pi.PropertyType.IsSubclassOf(typeof(DrataZo.Designer.Core.Model.BaseModel)))
                                        {
                                            //递归生成XML
                                            GenerateXmlNode(xmlToReturnNode, pi.GetValue(model, null));
                                        }
                                        else if (typeof(IList).IsAssignableFrom(pi.PropertyType) && pi.PropertyType.IsGenericType)//如果是Generic类型
                                        {
                                            //那么可以为每一个生成一个节点，
                                            foreach (object childTypeModel in pi.GetValue(model, null) as IEnumerable)
                                            {
                                                // One element per list item, named by the property
                                                // attribute. For example, a list of "a" and "b" with
                                                // NodeName x gives <x>a</x><x>b</x>, and a null item
                                                // gives an empty <x/>.
                                                xmlNodeAttribute = CreateXmlElement(curPropertyAttribute.Prefix, (curPropertyAttribute as WFXmlNodeAttribute).NodeName, curPropertyAttribute.Namespace);
                                                xmlTextNode = (XmlText)CreateXmlNode(XmlNodeType.Text, string.Empty, string.Empty);
                                                if (!string.IsNullOrEmpty(propertyNameStr))
                                                {
                                                    // The named property is looked up on the item's
                                                    // runtime type, and its value is used only if it is
                                                    // a string; `as String` turns any other type into
                                                    // null.
                                                    xmlTextNode.Data = childTypeModel == null ? string.Empty : childTypeModel.GetType().GetProperty(propertyNameStr).GetValue(childTypeModel, null) as String;
                                                }
                                                else
                                                {
                                                    xmlTextNode.Data = childTypeModel == null ? string.Empty : childTypeModel.ToString();
                                                }
                                                xmlNodeAttribute.AppendChild(xmlTextNode);
                                                xmlToReturnNode.AppendChild(xmlNodeAttribute);
                                            }
                                        }
                                        else
                                        {
                                            // Single-element path; childTypeModel stays null
                                            // unless PropertyName is set, and the attribute scan
                                            // further down depends on that.
                                            xmlNodeAttribute = CreateXmlElement(curPropertyAttribute.Prefix, (curPropertyAttribute as WFXmlNodeAttribute).NodeName, curPropertyAttribute.Namespace);
                                            object childTypeModel = null;

                                            // Exact type comparison: only a property declared as
                                            // ExpressionModel gets CDATA here, so expression text
                                            // containing < or & is written without escaping. A
                                            // property declared as a subclass falls to the text
                                            // branch.
                                            if (pi.PropertyType == typeof(ExpressionModel))
                                            {
                                                // With PropertyName, the CDATA holds that named
                                                // string property of the value; without it, the
                                                // value's ToString is used.
                                                if (!string.IsNullOrEmpty(propertyNameStr))
                                                {
                                                    childTypeModel = pi.GetValue(model, null);
                                                    if (childTypeModel != null)
                                                    {
                                                        xmlCDataNode = m_xmlDoc.CreateCDataSection(childTypeModel.GetType().GetProperty(propertyNameStr).GetValue(childTypeModel, null) as String);
                                                    }
                                                }
                                                else
                                                {
                                                    xmlCDataNode = m_xmlDoc.CreateCDataSection(modelValue == null ? string.Empty : modelValue.ToString());
                                                }
                                                xmlNodeAttribute.AppendChild(xmlCDataNode);
                                                
                                            }
                                            else
                                            {
                                                // Text path for all other property types; XmlText
                                                // escapes markup characters when written.
                                                xmlTextNode = (XmlText)CreateXmlNode(XmlNodeType.Text, string.Empty, string.Empty);
                                                if (!string.IsNullOrEmpty(propertyNameStr))
                                                {
                                                    childTypeModel = pi.GetValue(model, null);
                                                    if (childTypeModel != null)
                                                    {
                                                        xmlTextNode.Data = childTypeModel.GetType().GetProperty(propertyNameStr).GetValue(childTypeModel, null) as String;
                                                    }
                                                }
                                                else
                                                {
                                                    xmlTextNode.Data = modelValue == null ? string.Empty : modelValue.ToString();
                                                }

                                                xmlNodeAttribute.AppendChild(xmlTextNode);
                                            }

                                            // When PropertyName picked a sub-property, the value
                                            // object's own attribute-marked properties are
                                            // scanned, but only those named startDate or endDate
                                            // become XML attributes on this element. For example,
                                            // marked properties startDate="a" and id="b" give
                                            // <node startDate="a">…</node>.
                                            if (!string.IsNullOrEmpty(propertyNameStr) && childTypeModel!=null )
                                            {
                                                foreach (PropertyInfo childPropertyAttribute in childTypeModel.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                                                {
                                                    WFXmlAttributeAttribute attributeAttribute = (WFXmlAttributeAttribute)Attribute.GetCustomAttribute(childPropertyAttribute, typeof(WFXmlAttributeAttribute), false);

                                                    if (attributeAttribute != null)
                                                    {
                                                        #region 对节点进行跳过——需要额外处理的WFXmlAttributeAttribute

                                                        //如果是startDate和endDate，则设置属性
                                                        if (attributeAttribute.AttributeName.Equals("startDate") || attributeAttribute.AttributeName.Equals("endDate"))
                                                        {
                                                            xmlToReturnAttribute = CreateXmlAttribute(attributeAttribute.AttributeName);
                                                            xmlToReturnAttribute.Value = childPropertyAttribute.GetValue(childTypeModel, null) as String;
                                                            xmlNodeAttribute.Attributes.Append(xmlToReturnAttribute);
                                                            continue;
                                                        }
                                                        #endregion
                                                    }
                                                }
                                            }
                                            // The element is appended only after its text and date
                                            // attributes are set.
                                            xmlToReturnNode.AppendChild(xmlNodeAttribute);
                                        }
                                        
                                    }
                                    else if (curPropertyAttribute is WFXmlAttributeAttribute)//如果此属性是一个属性
                                    {
                                        // Property rendered as an XML attribute on the model's own
                                        // element, with the prefix and namespace taken from the
                                        // property attribute.
                                        WFXmlAttributeAttribute attributeAttribute = curPropertyAttribute as WFXmlAttributeAttribute;
                                        xmlToReturnAttribute = CreateXmlAttribute(attributeAttribute.Prefix, attributeAttribute.AttributeName, attributeAttribute.Namespace);
                                        if (!string.IsNullOrEmpty((curPropertyAttribute as WFXmlAttributeAttribute).PropertyName))
                                        {
                                            // The sub-property is looked up on the declared
                                            // property type, not the runtime type. For example, a
                                            // Ref property with PropertyName Id and Ref.Id "t1",
                                            // under AttributeName targetRef, writes
                                            // targetRef="t1".
                                            PropertyInfo childPropertyInfo = pi.PropertyType.GetProperty((curPropertyAttribute as WFXmlAttributeAttribute).PropertyName, BindingFlags.Instance | BindingFlags.Public);
                                            if (modelValue != null)
                                            {
                                                modelValue = childPropertyInfo.GetValue(modelValue, null);
                                            }
                                        }
                                        // A null result becomes an empty attribute; any other
                                        // value uses ToString, so a bool writes "True" or "False".
                                        xmlToReturnAttribute.Value = modelValue == null ? string.Empty : modelValue.ToString();
                                        xmlToReturnNode.Attributes.Append(xmlToReturnAttribute);
                                    }
                                    else if (curPropertyAttribute is WFXmlContentAttribute)
                                    {
                                        // The property's text becomes the element's own inner
                                        // content. IsSubclassOf is strict, so CDATA is used only
                                        // for types derived from ExpressionModel, not for
                                        // ExpressionModel itself.
                                        string modelStr = pi.GetValue(model, null) == null ? string.Empty : pi.GetValue(model, null).ToString();
                                        if (model.GetType().IsSubclassOf(typeof(DrataZo.Designer.Workflow.Models.ExpressionModel)))//如果是表达式结构的话，则转换为CData节点
                                        {
                                            xmlCDataNode = m_xmlDoc.CreateCDataSection(modelStr);
                                            xmlToReturnNode.AppendChild(xmlCDataNode);
                                        }
                                        else
                                        {
                                            xmlTextNode = (XmlText)CreateXmlNode(XmlNodeType.Text, string.Empty, string.Empty);
                                            xmlTextNode.Data = modelStr;
                                            xmlToReturnNode.AppendChild(xmlTextNode);
                                        }
                                    }
                                    else if (curPropertyAttribute is WFXmlOutputableAttribute && !(curPropertyAttribute as WFXmlOutputableAttribute).Outputable)
                                    {
                                        //则不进行相应的输出

                                    }
                                }
                                else //如果此属性不支持XML化，则递归调用
                                {
                                    // Unmarked collections: for generic ones, the first type
                                    // argument decides what happens; non-generic ones must carry
                                    // the attribute on the collection type itself.
                                    if (typeof(ICollection).IsAssignableFrom(pi.PropertyType))
                                    {
                                        IEnumerable enumerable = null;
                                        if (pi.PropertyType.IsGenericType)
                                        {
                                            // Concrete element type: items are recursed only if
                                            // that type carries a WFXml attribute; each item
                                            // becomes a direct child of this model's element.
                                            if (!pi.PropertyType.GetGenericArguments()[0].IsAbstract)
                                            {
                                                //如果集合包含的类型是可输出FlowElement
                                                curPropertyAttribute = (WFXmlBaseAttribute)Attribute.GetCustomAttribute(pi.PropertyType.GetGenericArguments()[0], typeof(WFXmlBaseAttribute), false);
                                                if (curPropertyAttribute != null)
                                                {
                                                    enumerable = pi.GetValue(model, null) as IEnumerable;
                                                    if (enumerable != null)
                                                    {
                                                        //则遍历集合，递归调用
                                                        foreach (object childModel in enumerable)
                                                        {
                                                            GenerateXmlNode(xmlToReturnNode, childModel);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Abstract element type: with an attribute, items
                                                // are written only if it is a
                                                // WFXmlOutputableAttribute set to true; without one,
                                                // every item is recursed. Each item's runtime type
                                                // attribute then decides whether it emits anything.
                                                curPropertyAttribute = (WFXmlBaseAttribute)Attribute.GetCustomAttribute(pi.PropertyType.GetGenericArguments()[0], typeof(WFXmlBaseAttribute), false);
                                                if (curPropertyAttribute != null)
                                                {
                                                    if (curPropertyAttribute is WFXmlOutputableAttribute && (curPropertyAttribute as WFXmlOutputableAttribute).Outputable)
                                                    {

                                                        enumerable = pi.GetValue(model, null) as IEnumerable;
                                                        //集合属性下的元素是抽象类，则强制输出
                                                        if (enumerable != null)
                                                        {
                                                            foreach (object childModel in enumerable)
                                                            {
                                                                GenerateXmlNode(xmlToReturnNode, childModel);
                                                            }
                                                        }
                                                    }

                                                }
                                                else //这里会把一些没有WFXmlAttributeAttribute的空集合处理了，而且还会当多余的数据进行输出
                                                {
                                                    enumerable = pi.GetValue(model, null) as IEnumerable;
                                                    if (enumerable != null)
                                                    {
                                                        foreach (object childModel in enumerable)
                                                        {
                                                            GenerateXmlNode(xmlToReturnNode, childModel);
                                                        }
                                                    }
                                                }
                                            }
                                            
                                        }
                                        else
                                        {
                                            

                                            // Non-generic collection type marked as a node: it
                                            // gets a wrapper element, and its items go inside the
                                            // wrapper instead of directly under the model.
                                            curPropertyAttribute = (WFXmlBaseAttribute)Attribute.GetCustomAttribute(pi.PropertyType, typeof(WFXmlBaseAttribute), false);
                                            if (curPropertyAttribute != null)
                                            {
                                                XmlNode newNode = CreateXmlElement(curPropertyAttribute.Prefix, (curPropertyAttribute as WFXmlNodeAttribute).NodeName, curPropertyAttribute.Namespace);
                                                enumerable = pi.GetValue(model, null) as IEnumerable;
                                                #region 对节点进行跳过——需要额外处理的WFXmlAttributeAttribute

                                                // Attribute-marked public properties of the
                                                // collection type itself become attributes of the
                                                // wrapper element.
                                                foreach (PropertyInfo childPi in pi.PropertyType.GetProperties())
                                                {
                                                    WFXmlAttributeAttribute attr = (WFXmlAttributeAttribute)Attribute.GetCustomAttribute(childPi, typeof(WFXmlAttributeAttribute), false);

                                                    if (attr != null)
                                                    {
                                                        XmlAttribute att = CreateXmlAttribute(attr.AttributeName);
                                                        // Read from the collection instance (enumerable is
                                                        // the same object as the property value); ToString
                                                        // is called on the result.
                                                        att.Value = childPi.GetValue(enumerable, null).ToString();
                                                        newNode.Attributes.Append(att);
                                                    }
                                                }
                                                #endregion

                                                if (enumerable != null)
                                                {
                                                    foreach (object childModel in enumerable)
                                                    {
                                                        GenerateXmlNode(newNode, childModel);
                                                    }
                                                }
                                                // The wrapper is appended even when the collection
                                                // has no items.
                                                xmlToReturnNode.AppendChild(newNode);
                                            }
                                        }
                                    }
                                    else if (pi.PropertyType.IsSubclassOf(typeof(DrataZo.Designer.Core.Model.BaseModel)))
                                    {
                                        GenerateXmlNode(xmlToReturnNode, modelValue);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The type names one property whose string value is the element's entire
                        // text content; the model's other properties are ignored.
                        XmlText textNode = (XmlText)CreateXmlNode(XmlNodeType.Text, string.Empty, string.Empty);
                        textNode.Data = model.GetType().GetProperty((nodeAttribute as WFXmlNodeAttribute).PropertyName).GetValue(model, null) as string;
                        xmlToReturnNode.AppendChild(textNode);
                    }
                    // Appended before returning, so parentElement must be a non-null node of
                    // m_xmlDoc.
                    parentElement.AppendChild(xmlToReturnNode);
                }
            }
            return xmlToReturnNode;
        }

        /// <summary>
        /// 创建XmlElement
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="name"></param>
        /// <param name="nameSpaceURI"></param>
        /// <returns></returns>
        private XmlElement CreateXmlElement(string prefix, string name, string nameSpaceURI)
        {
            // Qualified element creation; all node creation goes through m_xmlDoc so that the
            // nodes can be appended into it.
            return m_xmlDoc.CreateElement(prefix, name, nameSpaceURI);
        }

        /// <summary>
        /// Element with no prefix or namespace, used for the definitions root.
        /// </summary>
        private XmlElement CreateXmlElement(string name)
        {
            return m_xmlDoc.CreateElement(name);
        }

        /// <summary>
        /// 创建XmlNode
        /// </summary>
        /// <param name="xmlNodeType"></param>
        /// <param name="name"></param>
        /// <param name="namespaceUri"></param>
        /// <returns></returns>
        private XmlNode CreateXmlNode(XmlNodeType xmlNodeType, string name, string namespaceUri)
        {
            // Called only with XmlNodeType.Text and empty name and namespace; the callers cast the
            // result to XmlText.
            return m_xmlDoc.CreateNode(xmlNodeType, name, namespaceUri);
        }

        /// <summary>
        /// 创建XmlAttribute
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="name"></param>
        /// <param name="nameSpaceURI"></param>
        /// <returns></returns>
        private XmlAttribute CreateXmlAttribute(string prefix, string name, string nameSpaceURI)
        {
            return m_xmlDoc.CreateAttribute(prefix, name, nameSpaceURI);
        }

        /// <summary>
        /// XmlDocument.CreateAttribute parses a qualified name, so "xmlns:x" becomes prefix xmlns
        /// with local name x.
        /// </summary>
        private XmlAttribute CreateXmlAttribute(string name)
        {
            return m_xmlDoc.CreateAttribute(name);
        }
        #region IBaseSerialize 成员

        /// <summary>
        /// Must run before Serialize. It starts a fresh document with a 1.0, UTF-8, standalone
        /// declaration and discards any earlier one. Always returns true.
        /// </summary>
        public bool Init()
        {
            m_xmlDoc = new XmlDocument();
            XmlDeclaration dec = m_xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            m_xmlDoc.AppendChild(dec);
            return true;
        }

        /// <summary>
        /// Call order matters: the ProcessModel first, then its elements. DataAssociationModel is
        /// ignored here and is written only as an edge by WFSerializerStyle.
        /// </summary>
        public void Serialize(DrataZo.Designer.Core.Interface.IBaseModel model)
        {
            if (model is ProcessModel)
            {
                //先创建节点
                CreateDefinitions((model as ProcessModel).Definitions);
                //导入节点后，添加Process节点
                m_parentElement = GenerateXmlNode(m_xmlDoc.DocumentElement, model) as XmlElement;
                // The node is already a child from GenerateXmlNode; AppendChild on an existing
                // child moves it to the end, so it stays a single child.
                m_xmlDoc.DocumentElement.AppendChild(m_parentElement);
            }
            else if (!(model is DataAssociationModel))
            {
                //生成XML节点
                XmlElement xmlNode = GenerateXmlNode(m_parentElement, model) as XmlElement;
                //其父节点为进程的BpmnElement
                m_parentElement.AppendChild(xmlNode);

            }
        }

        /// <summary>
        /// 创建definitions节点
        /// </summary>
        /// <param name="definitionsModel"></param>
        private void CreateDefinitions(DefinitionsModel definitionsModel)
        {
            // Root element without a namespace; the namespace declarations are added from Imports
            // below.
            XmlElement definitionsNode = CreateXmlElement("definitions");
            XmlAttribute xmlToReturnAttribute = null;
            WFXmlBaseAttribute curPropertyAttribute = null;
            foreach (PropertyInfo pi in (definitionsModel as DefinitionsModel).GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                curPropertyAttribute = (WFXmlBaseAttribute)Attribute.GetCustomAttribute(pi, typeof(WFXmlBaseAttribute), false);
                
                // Only attribute-marked properties that are not BaseModels are written, and each
                // must be non-null because ToString is called on it.
                if (curPropertyAttribute != null && curPropertyAttribute is WFXmlAttributeAttribute && !pi.PropertyType.IsSubclassOf(typeof(DrataZo.Designer.Core.Model.BaseModel)))
                {
                    xmlToReturnAttribute = CreateXmlAttribute((curPropertyAttribute as WFXmlAttributeAttribute).AttributeName);
                    xmlToReturnAttribute.Value = pi.GetValue(definitionsModel, null).ToString();
                    definitionsNode.Attributes.Append(xmlToReturnAttribute);
                }
            }
            //再采用创建XML的方式，创建指定的节点
            foreach (ImportModel im in definitionsModel.Imports)
            {
                // An empty NameSpace makes ImportType the default namespace (xmlns="…"); otherwise
                // it declares a prefix. For example, NameSpace "xsi" writes xmlns:xsi with
                // ImportType as its value.
                if (im.NameSpace == string.Empty)
                {
                    xmlToReturnAttribute = CreateXmlAttribute(string.Format("xmlns"));
                }
                else
                {
                    xmlToReturnAttribute = CreateXmlAttribute(string.Format("xmlns:{0}", im.NameSpace));
                }
                xmlToReturnAttribute.Value = im.ImportType;
                definitionsNode.Attributes.Append(xmlToReturnAttribute);
            }
            // Appended to the document itself, so it becomes DocumentElement; XmlDocument allows
            // one root, so a second ProcessModel after one Init throws here.
            m_xmlDoc.AppendChild(definitionsNode);
            return;

        }

        /// <summary>
        /// OutputData keeps a string snapshot, while ElementManager gets the live document object.
        /// Diagram nodes added by WFSerializerStyle therefore appear in the document but not in
        /// this OutputData.
        /// </summary>
        public bool End()
        {
            m_outputData = m_xmlDoc.InnerXml;
            //设置ElementManager的XmlDoc
            ElementManager.XmlDoc = m_xmlDoc;
            return true;
        }

        /// <summary>
        /// Null until End has run.
        /// </summary>
        public object OutputData
        {
            get
            {
                return m_outputData;
            }
        }

        /// <summary>
        /// Write-only; the value is kept in m_inputPath.
        /// </summary>
        public string InputPath
        {
            set
            {
                m_inputPath = value;
            }
        }

        #endregion

    }
}
