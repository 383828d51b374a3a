/*
 * Turns an XML process definition string into a process model tree. Deserialize parses the text
 * and turns the root's namespace declarations and attributes into a definitions model. It indexes
 * the diagram's shape elements by their bpmnElement attribute and then hands each child of the
 * process element to the recursive Action method. Action picks a model type from the element's
 * local name and fills it by reflection from attributes, shape geometry and child elements. It
 * records ids in m_object or m_Task so later references can be found, and queues references to ids
 * not yet parsed in m_missing until that element is built.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Workflow.Exceptions;
using DrataZo.Designer.Workflow.Iterfaces;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Resources.Globalization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using GALTEREL.Data.ComInvokes;
using System.Drawing;


namespace DrataZo.Designer.Workflow.Serialization
{
    #pragma warning disable
    /// <summary>
    /// Reader that keeps its lookup state in instance fields shared by every recursive Action call;
    /// InputData has to be set before Deserialize.
    /// </summary>
    [Obsolete("Please use the WFDeserializerV2 class.")]
    public class WFDeserializer : IDeserializer
    {
        Dictionary<string, XmlElement> m_style = new Dictionary<string, XmlElement>();
        /// <summary>
        /// Shape elements from the first child of the diagram element, keyed by bpmnElement; Action
        /// looks up a flow element's id here to read its coordinates.
        /// </summary>
        Dictionary<string, XmlElement> m_shape = new Dictionary<string, XmlElement>();
        /// <summary>
        /// Every model whose id was met while isOnTopLayer was true; a second element with the same
        /// id throws a validation exception.
        /// </summary>
        Dictionary<string, Object> m_object = new Dictionary<string, Object>();
        /// <summary>
        /// Ids met below the top layer while inside a user task; Deserialize clears it after each
        /// top-level element that set isInTask, so these ids are visible only within one task
        /// subtree.
        /// </summary>
        Dictionary<string, Object> m_Task = new Dictionary<string, Object>();
        /// <summary>
        /// Pending forward references: the key is the awaited id and the SObject names the object
        /// and the property or method that receives the model once that id is parsed.
        /// </summary>
        List<KeyValuePair<string, SObject>> m_missing = new List<KeyValuePair<string, SObject>>();

        private XmlDocument interDoc;
        private ProcessModel process;
        /// <summary>
        /// Set to true by Deserialize before each direct child of the process element and set to
        /// false by Action before it recurses into a complex child.
        /// </summary>
        private bool isOnTopLayer;
        /// <summary>
        /// Set when a userTask element is entered and cleared by Deserialize once that top-level
        /// element is finished.
        /// </summary>
        private bool isInTask;
        /// <summary>
        /// Most recent UserTaskModel; the next input/output specification element is built with it
        /// and then clears it.
        /// </summary>
        private UserTaskModel tempTask;
        private bool m_isSRF;
        /// <summary>
        /// Expected to be the XML text; any other type makes Deserialize return null.
        /// </summary>
        private Object m_inputData;

        /// <summary>
        /// Returns the filled ProcessModel, or null when the input is not a non-empty string.
        /// </summary>
        public IBaseModel Deserialize()
        {
            BaseModel result = null;
            // The "as string" cast yields null for non-string input, so such input returns null
            // instead of throwing.
            if (!string.IsNullOrEmpty(m_inputData as string))
            {
                interDoc = new XmlDocument();
                interDoc.InnerXml = m_inputData as string;
            }
            else
            {
                return result;
            }

            XmlElement xml = interDoc.DocumentElement;
            DefinitionsModel def = new DefinitionsModel();
            // Imports are cleared first so the list holds only the namespaces declared on this
            // root element.
            def.Imports.Clear();
            foreach (XmlAttribute n in xml.Attributes)
            {
                // For "xmlns:bpmndi" the split gives the prefix "bpmndi"; a bare "xmlns" gives one
                // part and an empty prefix. Contains matches "xmlns" anywhere in the name.
                if (n.Name.Contains("xmlns"))
                {
                    string[] s = n.Name.Split(':');
                    def.Imports.Add(new ImportModel(s.Length == 1 ? "" : s[1], n.Value));
                }
                else
                {

                    // Every other root attribute is mapped to a DefinitionsModel property and
                    // assigned as a string.
                    PropertyInfo defPropertyInfo = ElementManager.GetPropertyByXmlElementName(typeof(DefinitionsModel), n.Name);
                    defPropertyInfo.SetValue(def, n.Value, null);
                }
            }

            // The process is built before any children so Action can pass it to flow element
            // constructors.
            process = new ProcessModel(def);
            XmlElement xmlProcess = null;
            foreach (XmlElement childXml in xml.ChildNodes.OfType<XmlElement>())
            {
                if (string.Compare(childXml.Name, "bpmndi:BPMNDiagram", true) == 0)
                {
                    // Only the first child of the diagram element is scanned; Dictionary.Add
                    // throws if two shapes share a bpmnElement value.
                    foreach (XmlNode tmp in childXml.ChildNodes[0].ChildNodes)
                    {
                        if (tmp is XmlElement)
                        {
                            m_shape.Add(tmp.Attributes["bpmnElement"].Value, tmp as XmlElement);
                        }
                    }
                }
                // If several process elements exist, the last one wins; if none exists, xmlProcess
                // stays null and the attribute loop below throws.
                if (string.Compare(childXml.Name, "process", true) == 0)
                {
                    xmlProcess = childXml;
                }
            }

            foreach (XmlAttribute n in xmlProcess.Attributes)
            {
                PropertyInfo defPropertyInfo = ElementManager.GetPropertyByXmlElementName(typeof(ProcessModel), n.Name);
                defPropertyInfo.SetValue(process, n.Value, null);
            }

            foreach (XmlNode childXml in xmlProcess.ChildNodes)
            {
                if (childXml is XmlElement)
                {
                    // Reset on every child because Action sets it to false whenever it recurses
                    // into a complex child.
                    this.isOnTopLayer = true;
                    BaseModel childModel = Action(childXml as XmlElement) as BaseModel;
                    process.AddChild(childModel);
                    childModel.Container = process;
                    // Clearing here keeps ids from one user task's subtree from being found while
                    // the next top-level element is parsed.
                    if (isInTask)
                    {
                        isInTask = false;
                        m_Task.Clear();
                    }
                }
            }

            result = process;
            return result;
        }

        /// <summary>
        /// Builds the same bpmnElement-to-shape index that Deserialize fills in m_shape, but into a
        /// new dictionary for the given diagram element.
        /// </summary>
        private Dictionary<string, XmlElement> GetShape(XmlElement xml)
        {
            Dictionary<string, XmlElement> shape = new Dictionary<string, XmlElement>();
            foreach (XmlNode tmp in xml.ChildNodes[0].ChildNodes)
            {
                if (tmp is XmlElement)
                {
                    shape.Add(tmp.Attributes["bpmnElement"].Value, tmp as XmlElement);
                }
            }
            return shape;
        }

        /// <summary>
        /// Builds one model for an element and recurses into its children; returns the resolved
        /// object for reference elements and the new model otherwise.
        /// </summary>
        private Object Action(XmlElement xml)
        {
            // Prefixes are dropped, so "bpmn:userTask" and "userTask" are handled alike.
            string name = GetName(xml.Name);

            if (string.Compare(name, "userTask", true) == 0)
            {
                // Set before the children are parsed, so ids inside the task go to m_Task.
                isInTask = true;
            }

            //引用
            if (name.EndsWith("Ref") || name.EndsWith("Refs"))
            {
                // An element whose name ends in Ref or Refs holds an id as text. Inside a task the
                // task-local ids are tried first and then the global ones; the referenced element
                // must already have been parsed, or a validation exception is thrown.
                object refValue = null;
                if (isInTask)
                {
                    m_Task.TryGetValue(xml.InnerText, out refValue);
                    if (refValue == null)
                    {
                        m_object.TryGetValue(xml.InnerText, out refValue);
                    }
                }
                else
                {
                    m_object.TryGetValue(xml.InnerText, out refValue);
                }
                if (refValue == null)
                {
                    throw new ProcessValidationException(GeneralResources.ERROR_MSG5_STR);
                }
                return refValue;
            }

            //其他元素
            Type t = ElementManager.GetModelType(name);
            // Flow elements are constructed with the process; data associations are also added
            // straight to the process, in addition to wherever their parent puts them.
            object obj = null;
            if (t.IsSubclassOf(typeof(FlowElementModel)))
            {
                obj = Activator.CreateInstance(t, process);
                if (t.IsSubclassOf(typeof(DataAssociationModel)))
                {
                    process.AddChild(obj as BaseModel);
                    (obj as BaseModel).Container = process;
                }
            }
            else if (t == typeof(InputOutputSpecificationModel))
            {
                // An input/output specification needs a preceding user task; tempTask is cleared
                // after use, so a second specification for the same task throws.
                if (tempTask == null)
                {
                    throw new ProcessValidationException(GeneralResources.ERROR_MSG6_STR);
                }
                obj = Activator.CreateInstance(t, tempTask);  //传入构造函数
                tempTask = null;
            }
            else
            {
                // All other model types need a parameterless constructor.
                obj = Activator.CreateInstance(t);
            }

            // GetElementsByTagName searches all descendants by qualified name, so the first "from"
            // and "to" anywhere below are used; if either is absent the cast gives null and
            // reading InnerText throws. The early return skips id registration and child parsing.
            if (t == typeof(AssignmentModel))
            {
                FormalExpressionModel from = new FormalExpressionModel();
                from.Body = (xml.GetElementsByTagName("from").Item(0) as XmlElement).InnerText;
                ComInvoke.Put(obj, "From", from);
                FormalExpressionModel to = new FormalExpressionModel();
                to.Body = (xml.GetElementsByTagName("to").Item(0) as XmlElement).InnerText;
                ComInvoke.Put(obj, "To", to);
                return obj;
            }

            if (t == typeof(UserTaskModel))
            {
                tempTask = obj as UserTaskModel;
            }

            // Maps the XML attribute name and the child element name to the property name, built
            // from the WFXml attributes on the model's properties; two properties with the same
            // mapped name make Add throw.
            Dictionary<string, string> AttrReflect = new Dictionary<string, string>();
            Dictionary<string, string> ElementReflect = new Dictionary<string, string>();
            string ContentReflect = string.Empty;

            foreach (PropertyInfo c in obj.GetType().GetProperties())
            {
                foreach (object attr in c.GetCustomAttributes(true))
                {
                    if (attr is WFXmlAttributeAttribute)
                    {
                        AttrReflect.Add((attr as WFXmlAttributeAttribute).AttributeName, c.Name);
                    }
                    if (attr is WFXmlElementAttribute)
                    {
                        ElementReflect.Add((attr as WFXmlElementAttribute).ElementName, c.Name);
                    }
                    if (attr is WFXmlContentAttribute)
                    {
                        // If several properties carry the content attribute, the last one found
                        // wins.
                        ContentReflect = c.Name;
                    }
                }
            }

            // A content-mapped model takes the element's whole text and returns right away,
            // skipping attributes, shape, id registration and children.
            if (ContentReflect != string.Empty)
            {
                SetProperty(obj, ContentReflect, xml.InnerText);
                return obj;
            }
            //属性解析
            foreach (XmlAttribute attr in xml.Attributes)
            {
                // The lookup uses the local name, but the checks below compare the full attribute
                // name, so "default" matches only when it has no prefix.
                string propertyName = string.Empty;
                AttrReflect.TryGetValue(GetName(attr.Name), out propertyName);
                if (!string.IsNullOrEmpty(propertyName))
                {
                    // A default target may come later in the document; if it is not known yet, the
                    // pair is queued and set when that id is parsed.
                    if (string.Compare(attr.Name, "default", true) == 0)
                    {
                        object value = null;
                        m_object.TryGetValue(attr.Value, out value);
                        if (value == null)
                        {
                            m_missing.Add(new KeyValuePair<string, SObject>(attr.Value, new SObject(obj, propertyName)));
                        }
                        else
                        {
                            ComInvoke.Put(obj, propertyName, value);
                        }
                    }
                    else if (string.Compare(attr.Name, "sourceRef", true) == 0)
                    {
                        // Unlike default, a sourceRef attribute must name an element that has
                        // already been registered at the top layer, or parsing stops.
                        object value = null;
                        m_object.TryGetValue(attr.Value, out value);
                        if (value == null)
                        {
                            throw new ProcessValidationException(GeneralResources.ERROR_MSG7_STR);
                        }
                        obj.GetType().GetProperty("SourceRef").GetValue(obj, null);
                        ComInvoke.Call(obj, "SetSourceNode", value);
                    }
                    else if (string.Compare(attr.Name, "targetRef", true) == 0)
                    {
                        object value = null;
                        m_object.TryGetValue(attr.Value, out value);
                        if (value == null)
                        {
                            throw new ProcessValidationException(GeneralResources.ERROR_MSG7_STR);
                        }
                        obj.GetType().GetProperty("TargetRef").GetValue(obj, null);
                        ComInvoke.Call(obj, "SetTargetNode", value);
                    }
                    else
                    {
                        // Value types and strings are converted from the attribute text by
                        // SetProperty; other property types get a wrapper model whose inner
                        // property receives the text.
                        if (obj.GetType().GetProperty(propertyName).PropertyType.IsValueType
                            || obj.GetType().GetProperty(propertyName).PropertyType.Name == "String")
                        {
                            SetProperty(obj, propertyName, attr.Value);
                        }
                        else
                        {
                            string innerPropertyName = string.Empty;
                            string modelName = string.Empty;
                            foreach (Object customAttribute in obj.GetType().GetProperty(propertyName).GetCustomAttributes(true))
                            {
                                if (customAttribute is WFXmlAttributeAttribute)
                                {
                                    modelName = (customAttribute as WFXmlAttributeAttribute).AttributeName;
                                    innerPropertyName = (customAttribute as WFXmlNameAttribute).PropertyName;
                                }
                            }
                            // The wrapper's model type comes from the AttributeName on the
                            // property's attribute; for example, a property mapped to "x" would
                            // become an ElementManager.GetModelType("x") instance.
                            Type attrType = ElementManager.GetModelType(modelName);
                            Object attrObj = Activator.CreateInstance(attrType);
                            SetProperty(attrObj, innerPropertyName, attr.Value);
                            SetProperty(obj, propertyName, attrObj);
                        }
                    }
                }
                else
                {
                    // An attribute with no mapped property aborts the whole parse with its name in
                    // the message.
                    throw new ProcessValidationException(attr.Name + GeneralResources.ERROR_MSG8_STR);
                }
            }
            //shape解析
            string id = xml.GetAttribute("id");
            if (!string.IsNullOrEmpty(id))
            {
                // Only flow elements get geometry; other models with an id skip the shape lookup
                // but are still registered below.
                if (obj.GetType().IsSubclassOf(typeof(FlowElementModel)))
                {
                    XmlElement shapeXml = null;
                    m_shape.TryGetValue(id, out shapeXml);
                    if (shapeXml != null)
                    {
                        // Edges read every child with an x attribute as a waypoint, e.g. children
                        // with x="10" y="20" and x="30" y="20" give Points [(10,20),(30,20)].
                        // Convert.ToInt32 rejects fractional text such as "10.5" with a
                        // FormatException.
                        if (obj.GetType().IsSubclassOf(typeof(FlowModel)) || obj.GetType().IsSubclassOf(typeof(DataAssociationModel)))
                        {
                            List<Point> points = new List<Point>();
                            foreach (XmlNode tmp in shapeXml.ChildNodes)
                            {
                                if (tmp is XmlElement && tmp.Attributes["x"] != null)
                                {
                                    points.Add(new Point(Convert.ToInt32(tmp.Attributes["x"].Value), Convert.ToInt32(tmp.Attributes["y"].Value)));
                                }
                            }
                            SetProperty(obj, "Points", points);
                        }
                        else
                        {
                            // Nodes take the first child of the shape as their bounds, giving both
                            // Location and Size.
                            XmlElement tmp = shapeXml.ChildNodes[0] as XmlElement;
                            SetProperty(obj, "Location", new Point(Convert.ToInt32(tmp.Attributes["x"].Value), Convert.ToInt32(tmp.Attributes["y"].Value)));
                            SetProperty(obj, "Size", new Size(Convert.ToInt32(tmp.Attributes["width"].Value), Convert.ToInt32(tmp.Attributes["height"].Value)));
                        }
                    }
                }
                if (!string.IsNullOrEmpty(id))
                {
                    // Ids are registered before the children are parsed, so nested elements can
                    // refer back to this one.
                    if (isOnTopLayer)
                    {
                        if (!m_object.ContainsKey(id))
                        {
                            m_object.Add(id, obj);
                        }
                        else
                        {
                            throw new ProcessValidationException(GeneralResources.Element_Str + " '" + id + "' " + GeneralResources.ERROR_MSG10_STR);
                        }
                    }
                    // Nested elements outside a user task are not registered anywhere, so nothing
                    // can refer to them by id.
                    if (isInTask && !isOnTopLayer)
                    {
                        if (!m_Task.ContainsKey(id))
                        {
                            m_Task.Add(id, obj);
                        }
                        else
                        {
                            throw new ProcessValidationException(GeneralResources.Element_Str + " '" + id + "' " + GeneralResources.ERROR_MSG10_STR);
                        }
                    }
                }
            }
            //元素解析
            foreach (Object node in xml.ChildNodes)
            {
                // Comments are skipped, and text or whitespace nodes fail the XmlElement test
                // below, so only elements are processed.
                if (!(node is XmlComment))
                {
                    if (node is XmlElement)
                    {
                        XmlElement ele = node as XmlElement;
                        // Each documentation child becomes a documentation model that is added to
                        // the Documentations collection.
                        if (string.Compare(ele.Name, "documentation", true) == 0)
                        {
                            Type docType = ElementManager.GetModelType("documentation");
                            Object docObj = Activator.CreateInstance(docType);
                            SetProperty(docObj, "Text", ele.InnerText);
                            Object doc = obj.GetType().GetProperty("Documentations").GetValue(obj, null);
                            ComInvoke.Call(doc, "Add", docObj);
                        }
                        else if ("b1:item".Equals(ele.Name))
                        {
                            // Matched on the exact qualified name "b1:item", case-sensitive; the
                            // item takes key, type and defaultValue (as Value) when present and is
                            // passed to Add on the owner.
                            Type itemType = ElementManager.GetModelType("item");
                            Object properyObj = Activator.CreateInstance(itemType);
                            if (ele.Attributes["key"] != null)
                            {
                                SetProperty(properyObj, "Key", ele.Attributes["key"].Value);
                            }
                            if (ele.Attributes["type"] != null)
                            {
                                SetProperty(properyObj, "Type", ele.Attributes["type"].Value);
                            }
                            if (ele.Attributes["defaultValue"] != null)
                            {
                                SetProperty(properyObj, "Value", ele.Attributes["defaultValue"].Value);
                            }
                            ComInvoke.Call(obj, "Add", properyObj);
                        }
                        //expression
                        else if (string.Compare(ele.Name, "conditionExpression", true) == 0)  //等同于 ele.Name == "conditionExpression"
                        {
                            // The text becomes the Body of a new expression model that is assigned
                            // to ConditionExpression.
                            Type docType = ElementManager.GetModelType("conditionExpression");
                            Object docObj = Activator.CreateInstance(docType);
                            SetProperty(docObj, "Body", ele.InnerText);
                            ComInvoke.Put(obj, "ConditionExpression", docObj);
                        }
                        else
                        {
                            #region DataAssociationModel开始
                            // Here global ids are tried before task-local ones, which is the
                            // reverse of the order used for reference elements. An unknown id is
                            // queued with the method name SetSourceNode, which is called with the
                            // node once that id is parsed.
                            if (typeof(DataAssociationModel).IsAssignableFrom(obj.GetType()) && "sourceRef".Equals(ele.Name))
                            {
                                object sourceRef = null;
                                m_object.TryGetValue(ele.InnerText, out sourceRef);
                                if (sourceRef == null && isInTask)
                                {
                                    m_Task.TryGetValue(ele.InnerText, out sourceRef);

                                }
                                if (sourceRef == null)
                                {
                                    m_missing.Add(new KeyValuePair<string, SObject>(ele.InnerText, new SObject(obj, "SetSourceNode")));
                                    continue;
                                }
                                ComInvoke.Call(obj, "SetSourceNode", sourceRef as ILinkNodeModel);
                                continue;
                            }
                            else if (typeof(DataAssociationModel).IsAssignableFrom(obj.GetType()) && "targetRef".Equals(ele.Name))
                            {
                                object targetRef = null;
                                m_object.TryGetValue(ele.InnerText, out targetRef);
                                if (targetRef == null && isInTask)
                                {
                                    m_Task.TryGetValue(ele.InnerText, out targetRef);
                                }
                                if (targetRef == null)
                                {
                                    m_missing.Add(new KeyValuePair<string, SObject>(ele.InnerText, new SObject(obj, "SetTargetNode")));
                                    continue;
                                }
                                ComInvoke.Call(obj, "SetTargetNode", targetRef as ILinkNodeModel);
                                continue;
                            }
                            #endregion
                            XmlElement childXml = node as XmlElement;
                            string propertyName = string.Empty;
                            // TryGetValue writes null into propertyName when the element name has
                            // no mapping, replacing the empty string it started with.
                            ElementReflect.TryGetValue(childXml.Name, out propertyName);

                            // Child elements with a complex type are parsed recursively as nested,
                            // not top-level. Generic lists receive the result via Add; other
                            // properties are set to it.
                            // Simple-typed children take the element's text.
                            if (propertyName == null || (!obj.GetType().GetProperty(propertyName).PropertyType.IsValueType && obj.GetType().GetProperty(propertyName).PropertyType.Name != "String"))
                            {
                                // This stays false for the rest of this element's children; only
                                // Deserialize sets it back to true.
                                isOnTopLayer = false;
                                object childObj = Action(node as XmlElement); //循环解析子元素

                                if (propertyName != null)
                                {
                                    PropertyInfo childInfo = obj.GetType().GetProperty(propertyName);
                                    object tmp = childInfo.GetValue(obj, null);
                                    // A generic list property gets the child added to its current
                                    // value; any other property is replaced with the child.
                                    if (typeof(IList).IsAssignableFrom(childInfo.PropertyType) && childInfo.PropertyType.IsGenericType)
                                    {
                                        ComInvoke.Call(tmp, "Add", childObj);
                                    }
                                    else
                                    {
                                        ComInvoke.Put(obj, propertyName, childObj);
                                    }
                                }
                                else
                                {
                                    // Children without a mapped property are passed to Add on the
                                    // parent itself, as when a container holds its flow elements.
                                    ComInvoke.Call(obj, "Add", childObj);
                                }
                            }
                            else
                            {
                                // A simple-typed child such as a text-valued element sets its
                                // property from the element's text.
                                SetProperty(obj, propertyName, (node as XmlElement).InnerText);
                            }
                        }
                    }
                }
            }
            // Once this element is complete, every queued reference waiting for its id is applied.
            // For example, if a gateway with default="flow2" came before flow2, flow2 is put into
            // the gateway's default property here. Entries stay in the list after they are
            // applied.
            if (!string.IsNullOrEmpty(id))
            {

                foreach (KeyValuePair<string, SObject> s in m_missing)
                {
                    if (s.Key == id)
                    {
                        if (typeof(DataAssociationModel).IsAssignableFrom(s.Value.obj.GetType()))
                        {
                            // For data associations the stored name is a method, SetSourceNode or
                            // SetTargetNode, called with this node.
                            ComInvoke.Call(s.Value.obj, s.Value.propertyName, obj as ILinkNodeModel);
                        }
                        else
                        {
                            ComInvoke.Put(s.Value.obj, s.Value.propertyName, obj);
                        }
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// "bpmn:task" gives "task"; a name without a colon, or with two colons, is returned
        /// unchanged.
        /// </summary>
        private string GetName(string name)
        {
            string[] tmp = name.Split(':');
            if (tmp.Length == 2)
            {
                return tmp[1];
            }
            return name;
        }

        /// <summary>
        /// Sets WFID and Name from the id and name attributes when present, then fills each
        /// attribute-mapped property from the XML attribute of the same mapped name; a missing
        /// attribute makes the Value read throw.
        /// </summary>
        private void SetPropertyValue(ref Object obj, XmlElement xml)
        {
            if (xml.Attributes["id"] != null)
            {
                SetProperty(obj, "WFID", xml.Attributes["id"].Value);
            }
            if (xml.Attributes["name"] != null)
            {
                SetProperty(obj, "Name", xml.Attributes["name"].Value);
            }
            foreach (PropertyInfo p in obj.GetType().GetProperties())
            {
                foreach (object attributes in p.GetCustomAttributes(true))
                {
                    if (attributes.GetType().IsSubclassOf(typeof(WFXmlBaseAttribute)))
                    {
                        if (attributes is WFXmlAttributeAttribute)
                        {
                            string attrName = (attributes as WFXmlAttributeAttribute).AttributeName;
                            string attrValue = xml.Attributes[attrName].Value;
                            SetProperty(obj, p.Name, attrValue);
                        }
                        if (attributes is WFXmlElementAttribute)
                        {
                            string eleName = (attributes as WFXmlElementAttribute).ElementName;
                            if (typeof(IList<>).IsAssignableFrom(p.PropertyType))
                            {
                                string typeName = p.PropertyType.BaseType.GetGenericArguments()[0].Name;
                                Object eleObj = Activator.CreateInstance(ElementManager.GetModelType(typeName));
                            }
                            else
                            {
                                Object eleObj = Activator.CreateInstance(ElementManager.GetModelType(eleName));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enum properties are parsed from the value's text by member name. Every other type goes
        /// through Convert.ChangeType, so "12" becomes 12 for an Int32 property, and a value that
        /// already has the exact property type is passed through. An unknown property name makes
        /// GetProperty return null and the call throw.
        /// </summary>
        public void SetProperty(object obj, string propertyName, object paramsList)
        {
            Type attrType = obj.GetType().GetProperty(propertyName).PropertyType;
            Object attrValue;
            if (attrType.IsEnum)
            {
                attrValue = Enum.Parse(attrType, paramsList.ToString());
            }
            else
            {
                attrValue = Convert.ChangeType(paramsList, attrType);
            }
            obj.GetType().GetProperty(propertyName).SetValue(obj, attrValue, null);
        }

        public bool IsSRF { set { m_isSRF = value; } }

        /// <summary>
        /// Must be set to the XML text before Deserialize is called.
        /// </summary>
        public Object InputData { set { m_inputData = value; } }

        public void Reset()
        {

        }

        /// <summary>
        /// Holds the target of a pending reference: the object to update and either a property name
        /// or, for data associations, the name of the method to call.
        /// </summary>
        class SObject
        {
            public object obj;
            public string propertyName;
            public SObject(object obj, string propertyName)
            {
                this.obj = obj;
                this.propertyName = propertyName;
            }
        }
    }
}
