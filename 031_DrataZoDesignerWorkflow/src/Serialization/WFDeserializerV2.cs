/*
 * Rebuilds a workflow model tree from a BPMN-style XML string supplied through InputData.
 * Deserialize parses the text, creates the definitions root and, for each process element, its
 * resources, documentation and visual elements. A second pass then wires links and
 * exclusive-gateway defaults by id. The first model created for each WFID is stored in m_buffer,
 * and that map is the only way later steps find sources, targets and defaults, so every node must
 * exist before SetRelations runs. Model types come from element names, and properties are matched
 * through custom attributes on public properties via reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Reflection;
using DrataZo.Designer.Core.Interface;
using System.Drawing;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Localization;
using DrataZo.Common.Extensions;

namespace DrataZo.Designer.Workflow.Serialization
{
    /// <summary>
    /// WF序列化类
    /// </summary>
    public partial class WFDeserializerV2 : IDeserializer
    {
        /// <summary>
        /// Set to each process as it is read, so after Deserialize it refers to the last process
        /// element in the document.
        /// </summary>
        private ProcessModel m_processModel;

        private XDocument m_doc;

        /// <summary>
        /// Second child of the root, read as the diagram section; SetShape is called only while
        /// this is set.
        /// </summary>
        private XElement m_bpmnDiagram;

        /// <summary>
        /// Maps WFID to the model built for it. For example, a sequence flow with sourceRef
        /// "Task_1" resolves its source through m_buffer["Task_1"]. When two elements share an id,
        /// the first one stays registered.
        /// </summary>
        private Dictionary<string, object> m_buffer;

        public WFDeserializerV2()
        {
            // Created once per instance and emptied at the start of every Deserialize call.
            this.m_buffer = new Dictionary<string, object>();
        }

        #region ISerializer 成员

        /// <summary>
        /// Requires InputData to hold the XML text and returns the first entry of the definitions
        /// model's RootElements. Failures inside the try are rethrown with the localized title
        /// prefixed to the original message; only that message is carried, not the original
        /// exception. Parse errors raised before the try propagate unchanged.
        /// </summary>
        public IBaseModel Deserialize()
        {
            DefinitionsModel rootModel = null;
            // A non-string input becomes null through the cast, and XDocument.Parse then throws.
            m_doc = XDocument.Parse(m_inputData as string);
            // The view model keeps one deserializer; ids of a document read before must not
            // resolve into this one.
            m_buffer.Clear();

            try
            {
                // With two or more root children, the one at index 1 is taken as the diagram
                // whatever its name, for example the element following the process.
                if (m_doc.Document.Root.Elements().Count() > 1)
                    m_bpmnDiagram = m_doc.Document.Root.Elements().ElementAt(1);

                // The root is built with no constructor arguments and without deep filling; of its
                // children, only process elements are read below.
                rootModel = GetModelByXElement(m_doc.Document.Root, null, false) as DefinitionsModel;

                foreach (XElement eachElement in m_doc.Document.Root.Elements())
                {
                    if (eachElement.Name.LocalName.Equals("process"))
                    {
                        // The definitions model is passed to the ProcessModel constructor, and no
                        // deep fill is done because the two calls below read the process children
                        // themselves.
                        ProcessModel processModel = GetModelByXElement(eachElement, new object[] { rootModel }, false) as ProcessModel;
                        m_processModel = processModel;

                        // Properties come first, then visual elements; link and gateway relations
                        // are set at the end of DeserializeVisualModel, once every element is
                        // registered.
                        DeserializeProcessModel(processModel, eachElement);
                        DeserializeVisualModel(processModel, eachElement);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(LocalizationService.Instance.GetLocalizedString("MessageBox_Title") + ":  " + ex.Message);
            }

            // Runs outside the try, so errors here are not wrapped with the localized title.
            return rootModel.RootElements[0];
        }

        /// <summary>
        /// 反序列化单据属性
        /// </summary>
        /// <param name="parentModel"></param>
        /// <param name="parentElement"></param>
        private void DeserializeProcessModel(ProcessModel parentModel, XElement parentElement)
        {
            foreach (XElement eachElement in parentElement.Elements())
            {
                if (eachElement.Name.LocalName == "resource")
                {
                    object processResourceModel = GetModelByXElement(eachElement);
                    // Clearing before each add means only the last resource element survives, and
                    // any resource already on the process is dropped.
                    parentModel.Resources.Clear();
                    parentModel.Resources.Add(processResourceModel as ResourceModel);
                }
                if (eachElement.Name.LocalName == "documentation")
                {
                    // Text takes XElement.Value, which joins the text of the element and all its
                    // descendants.
                    object documentationModel = GetModelByXElement(eachElement);
                    (documentationModel as DocumentationModel).Text = eachElement.Value;
                    (parentModel as BaseElementModel).Documentations.Add(documentationModel as DocumentationModel);
                }
            }
        }

        /// <summary>
        /// 反序列化xml文件中描述的视图
        /// </summary>
        /// <param name="parentModel"></param>
        /// <param name="parentElement"></param>
        private void DeserializeVisualModel(ProcessModel parentModel, XElement parentElement)
        {
            foreach (XElement eachElement in parentElement.Elements())
            {
                // Names without a mapped type give null, and IsAssignableFrom(null) returns false,
                // so such elements are skipped here.
                Type elementType = ElementManager.GetModelType(eachElement.Name.LocalName);
                if (typeof(IVisualModel).IsAssignableFrom(elementType))
                {
                    // The process is passed as a constructor argument, and the element is
                    // deep-filled.
                    object visualModel = GetModelByXElement(eachElement, new object[] { parentModel });

                    if (m_bpmnDiagram != null)
                    {
                        // Geometry is applied before the element is attached to the process.
                        SetShape(visualModel);
                    }

                    parentModel.AddChild(visualModel as BaseElementModel);
                }
            }

            // Relations are resolved only after every child has been created and registered, so a
            // flow listed before its target node still finds it in m_buffer.
            SetRelations(parentElement);
        }

        /// <summary>
        /// 设置连线关系和排他网关默认解除
        /// </summary>
        /// <param name="element"></param>
        private void SetRelations(XElement element)
        {
            // Walks the whole subtree, not just direct children, so links and gateways nested in
            // other elements are handled too.
            foreach (XElement eachElement in element.Elements())
            {
                Type modelType = ElementManager.GetModelType(eachElement.Name.LocalName);
                if (modelType == null)
                {
                    // Elements without a model type act as wrappers: their children are searched
                    // and nothing else is done with them.
                    SetRelations(eachElement);
                    continue;
                }

                if (typeof(ILinkLineModel).IsAssignableFrom(modelType))
                {
                   // The id attribute must exist and must already be registered; a missing
                   // attribute throws NullReferenceException, and an unknown id throws
                   // KeyNotFoundException.
                   string id = eachElement.Attributes().FirstOrDefault(c => c.Name.LocalName.Equals("id")).Value;
                   object model = m_buffer[id];
                   SetRelations(model, eachElement);
                   if (model is DataAssociationModel)
                   {
                       DataAssociationModel association = model as DataAssociationModel;
                       foreach (AssignmentModel am in association.Assignments)
                       {
                           // The model's own data-to-data assignment (Default) binds both ends of
                           // the assignment to the association's endpoints. An expression chosen
                           // for an input binds only the target side.
                           if (am.Type == AssignmentType.Default)
                           {
                               am.From.Ref = association.SourceRef as BaseElementModel;
                               am.To.Ref = association.TargetRef as BaseElementModel;
                               am.From.Format = Expressions.ExpressionProvider.GetExpressionFormat(am.From.Body);
                               am.To.Format = Expressions.ExpressionProvider.GetExpressionFormat(am.To.Body);
                           }
                           else
                           {
                               am.To.Ref = association.TargetRef as BaseElementModel;
                               am.To.Format = Expressions.ExpressionProvider.GetExpressionFormat(am.To.Body);
                           }
                       }
                   }
                }

                //判断当前model是否是ExclusiveGateway
                if (modelType == typeof(ExclusiveGatewayModel))
                {
                    string id = eachElement.Attributes().FirstOrDefault(c => c.Name.LocalName.Equals("id")).Value;
                    ExclusiveGatewayModel egModel = m_buffer[id] as ExclusiveGatewayModel;
                    XAttribute defaultAttr = eachElement.Attributes().FirstOrDefault(c => c.Name.LocalName.Equals("default"));
                    if (defaultAttr != null)
                    {
                        // The default flow is looked up by id; a missing id throws, and a model
                        // that is not a SequenceFlowModel yields null through the cast.
                        egModel.DefaultRef = m_buffer[defaultAttr.Value] as SequenceFlowModel;
                    }
                    else
                    {
                        // Without a default attribute the gateway has no default flow.
                        egModel.DefaultRef = null;
                    }
                }
                // Mapped elements are also descended into, so content nested under a link or
                // gateway gets the same treatment.
                SetRelations(eachElement);
            }
        }

        /// <summary>
        /// 设置连线的Source和Target
        /// </summary>
        /// <param name="model"></param>
        /// <param name="element"></param>
        private void SetRelations(object model, XElement element)
        {
            string id = string.Empty;
            if (model is ILinkLineModel)
            {
                // Data associations carry sourceRef and targetRef as child elements, while other
                // links carry them as attributes. Either way the reference must be present, or
                // reading Value throws.
                if (model is DataAssociationModel)
                    id = element.Elements().FirstOrDefault(c => c.Name.LocalName.Equals("sourceRef")).Value;
                else
                    id = element.Attributes().FirstOrDefault(c => c.Name.LocalName.Equals("sourceRef")).Value;

                // An empty reference leaves that end of the link unset.
                if (!string.IsNullOrEmpty(id))
                {
                    // The cast yields null when the registered model is not a node, and that null
                    // is what gets passed on.
                    ILinkNodeModel sourceNode = this.m_buffer[id] as ILinkNodeModel;
                    (model as ILinkLineModel).SetSourceNode(sourceNode);
                }

                if (model is DataAssociationModel)
                    id = element.Elements().FirstOrDefault(c => c.Name.LocalName.Equals("targetRef")).Value;
                else
                    id = element.Attributes().FirstOrDefault(c => c.Name.LocalName.Equals("targetRef")).Value;

                if (!string.IsNullOrEmpty(id))
                {
                    ILinkNodeModel targetNode = this.m_buffer[id] as ILinkNodeModel;
                    (model as ILinkLineModel).SetTargetNode(targetNode);
                }
            }
        }

        /// <summary>
        /// 设置模型外形
        /// </summary>
        /// <param name="model"></param>
        private void SetShape(object model)
        {
            // Looks up the diagram entry whose id is the element's WFID with a prefix: a node with
            // WFID "Task_1" matches "BPMNShape_Task_1", and a link with WFID "Flow_1" matches
            // "BPMNEdge_Flow_1".
            string diagramId = string.Empty;
            Type type = model.GetType();
            if (typeof(ILinkNodeModel).IsAssignableFrom(type))
            {
                diagramId = "BPMNShape_" + (model as BaseElementModel).WFID;
            }
            else if (typeof(ILinkLineModel).IsAssignableFrom(type))
            {
                diagramId = "BPMNEdge_" + (model as BaseElementModel).WFID;
            }

            // Only the direct children of the diagram's first child element are searched, and the
            // id attribute is compared by its name with no namespace.
            XElement diagramElement = m_bpmnDiagram.Elements().ElementAt(0).Elements().FirstOrDefault(c => c.Attributes().FirstOrDefault(a => a.Name == "id" && a.Value.Equals(diagramId)) != null);
            // Elements that have no diagram entry keep their default geometry.
            if (diagramElement == null)
                return;

            if (typeof(ILinkNodeModel).IsAssignableFrom(type))
            {
                if (diagramElement.Elements().Count() > 0)
                {
                    Rectangle bounds = new Rectangle();
                    // Bounds are read from the node entry's first child element alone.
                    foreach (XAttribute eachAttr in diagramElement.Elements().ElementAt(0).Attributes())
                    {
                        if (!string.IsNullOrEmpty(eachAttr.Value))
                        {
                            // Every non-empty attribute is converted before its name is checked,
                            // so each must be an integer. For example, "12.5" throws
                            // FormatException, and an empty value leaves its field at 0.
                            int value = Convert.ToInt32(eachAttr.Value);
                            switch (eachAttr.Name.LocalName)
                            {
                                case "x":
                                    bounds.X = value;
                                    break;
                                case "y":
                                    bounds.Y = value;
                                    break;
                                case "width":
                                    bounds.Width = value;
                                    break;
                                case "height":
                                    bounds.Height = value;
                                    break;
                            }
                        }
                    }

                    // Bounds is set through reflection, so the model type must expose a public
                    // Bounds property of type Rectangle.
                    model.GetType().GetProperty("Bounds").SetValue(model, bounds);
                }
            }
            else if (typeof(ILinkLineModel).IsAssignableFrom(type))
            {
                List<Point> points = new List<Point>();
                // Each child of the edge entry becomes one point, in document order; a missing x
                // or y leaves that coordinate at 0.
                foreach (XElement eachElement in diagramElement.Elements())
                {
                    Point p = new Point();
                    XAttribute xAttr = eachElement.Attributes().FirstOrDefault(c => c.Name.LocalName.Equals("x"));
                    if (xAttr != null)
                    {
                        p.X = xAttr.Value == null ? 0 : Convert.ToInt32(xAttr.Value);
                    }

                    XAttribute yAttr = eachElement.Attributes().FirstOrDefault(c => c.Name.LocalName.Equals("y"));
                    if (yAttr != null)
                    {
                        p.Y = yAttr.Value == null ? 0 : Convert.ToInt32(yAttr.Value);
                    }

                    points.Add(p);
                }

                // Points is likewise set through reflection and receives a List<Point>.
                model.GetType().GetProperty("Points").SetValue(model, points);
            }
        }

        /// <summary>
        /// 根据XElement格式化出相应的Model
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        private object GetModelByXElement(XElement element)
        {
            return GetModelByXElement(element, null, true);
        }

        /// <summary>
        /// 根据XElement格式化出相应的Model
        /// </summary>
        /// <param name="element"></param>
        /// <param name="paramArray"></param>
        /// <returns></returns>
        private object GetModelByXElement(XElement element, object[] paramArray)
        {
            return GetModelByXElement(element, paramArray, true);
        }

        /// <summary>
        /// 根据XElement格式化出相应的Model
        /// </summary>
        /// <param name="element"></param>
        /// <param name="paramArray"></param>
        /// <param name="isDeepFill"></param>
        /// <returns></returns>
        private object GetModelByXElement(XElement element, object[] paramArray, bool isDeepFill)
        {
            // Picks the model type from the element name, creates it with the given constructor
            // arguments, then fills its properties, deep-filling when isDeepFill is true.
            object model = GetModelInstanceByNodeName(element.Name.LocalName, paramArray);
            FillModelProperties(element, model, isDeepFill);
            // WFID is read only after filling, since its value comes from the element;
            // registration is skipped when the id is already present.
            if (model is BaseElementModel && !m_buffer.ContainsKey((model as BaseElementModel).WFID))
                m_buffer.Add((model as BaseElementModel).WFID, model);
            return model;
        }

        /// <summary>
        /// 根据类型和XML属性名称获取相应PropertyInfo信息(只针对非subAttribute有效)
        /// </summary>
        /// <param name="type"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        private PropertyInfo GetPropertyInfoByAttributeName(Type type, string attributeName)
        {
            return GetPropertyInfoByAttributeName(type, attributeName, false, false);
        }

        /// <summary>
        /// 根据类型和subAttribute的名称获取相应PropertyInfo信息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        private PropertyInfo GetPropertyInfoByAttributeName(Type type, string attributeName, bool isSubAttribute)
        {
            return GetPropertyInfoByAttributeName(type, attributeName, isSubAttribute, false);
        }

        private PropertyInfo GetContentPropertyInfoByAttributeName(Type type, bool isContent)
        {
            // In content mode the attribute name is never compared, so the name passed here has no
            // effect.
            return GetPropertyInfoByAttributeName(type, string.Empty, false, isContent);
        }

        /// <summary>
        /// 根据类型和XML属性名称获取相应PropertyInfo信息
        /// </summary>
        /// <param name="isSubAttribute">true表示取子节点信息</param>
        /// <returns></returns>
        private PropertyInfo GetPropertyInfoByAttributeName(Type type, string attributeName, bool isSubAttribute, bool isContent)
        {
            PropertyInfo result = null;
            // Scans public instance properties and reads only attributes declared directly on each
            // property, with inherit set to false. Returns the first match, or null when none is
            // found.
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo eachInfo in properties)
            {
                // Attribute mode matches a WFXmlAttributeAttribute by Name, or the first
                // WFXmlContentAttribute when isContent is true. Sub-attribute mode matches
                // WFXmlElementAttribute by ElementName, else WFXmlNodeAttribute by NodeName, and
                // there isContent is ignored.
                if (!isSubAttribute)
                {
                    WFXmlBaseAttribute baseAttribute = Attribute.GetCustomAttribute(eachInfo, typeof(WFXmlBaseAttribute), false) as WFXmlBaseAttribute;
                    if (baseAttribute == null)
                        continue;

                    if (isContent)
                    {
                        if (!(baseAttribute is WFXmlContentAttribute))
                        {
                            continue;
                        }
                        else
                        {
                            result = eachInfo;
                            break;
                        }
                    }
                    else if (!(baseAttribute is WFXmlAttributeAttribute) || !(baseAttribute as WFXmlAttributeAttribute).Name.Equals(attributeName))
                    {
                        continue;
                    }

                    result = eachInfo;
                    break;
                }
                else
                {
                    WFXmlElementAttribute eleAttr = Attribute.GetCustomAttribute(eachInfo, typeof(WFXmlElementAttribute), false) as WFXmlElementAttribute;
                    if (eleAttr != null)
                    {
                        // A property whose element attribute names something else is skipped
                        // without checking its node attribute.
                        if (!eleAttr.ElementName.Equals(attributeName))
                            continue;

                        result = eachInfo;
                        break;
                    }

                    WFXmlNodeAttribute nodeAttr = Attribute.GetCustomAttribute(eachInfo, typeof(WFXmlNodeAttribute), false) as WFXmlNodeAttribute;
                    if (nodeAttr != null && nodeAttr.NodeName.Equals(attributeName))
                    {
                        result = eachInfo;
                        break;
                    }
                }
            }

            return result;
        }

        private object GetModelInstanceByNodeName(string nodeName)
        {
            return GetModelInstanceByNodeName(nodeName, null);
        }

        /// <summary>
        /// 根据节点名称获取相应的Model类型的实例对象
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        private object GetModelInstanceByNodeName(string nodeName, object[] paramArray)
        {
            object model = GetObjectInstanceByNodeName(nodeName, paramArray);
            return model;
        }

        private object GetObjectInstanceByNodeName(string nodeName, object[] paramArray)
        {
            Type modelType = null;
            // These node names are mapped to expression model types here, ahead of the
            // ElementManager lookup that handles every other name.
            if (nodeName.Equals("from") || nodeName.Equals("to"))
            {
                modelType = typeof(FormalExpressionModel);
            }
            else if (nodeName.Equals("timeDate") || nodeName.Equals("timeCycle") || nodeName.Equals("timeDuration"))
            {
                modelType = typeof(TimerExpressionModel);
            }
            else if (nodeName.Equals("condition"))
            {
                modelType = typeof(ConditionExpressionModel);
            }
            else
            {
                modelType = ElementManager.GetModelType(nodeName);
            }

            // A null paramArray selects the parameterless constructor, and otherwise a constructor
            // matching the arguments is used. When no type is found, modelType is null and
            // CreateInstance throws.
            object result = Activator.CreateInstance(modelType, paramArray);
            return result;
        }
        #endregion
        #region IDeserializer 成员

        private object m_inputData;
        /// <summary>
        /// Write-only; it must be set to the XML string before Deserialize is called.
        /// </summary>
        public object InputData
        {
            set { m_inputData = value; }
        }

        /// <summary>
        /// Does nothing; the per-run state in m_buffer is cleared at the start of Deserialize.
        /// </summary>
        public void Reset()
        {
        }

        #endregion
    }
}
