/*
 * Adds the diagram layout section to the document that WFSerializer left in ElementManager.XmlDoc.
 * The ProcessModel call creates a BPMNDiagram holding a BPMNPlane. Each later model becomes a
 * BPMNEdge with waypoints (for connections) or a BPMNShape with Bounds, appended under that plane.
 * End captures the full XML and clears the shared reference.
 */
using System;
using System.Linq;
using System.Xml;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Core.Interface;
using System.Drawing;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Serialization
{
    public class WFSerializerStyle : ISerializer
    {
        /// <summary>
        /// The same document object that WFSerializer built, not a copy.
        /// </summary>
        private XmlDocument m_xmlDoc;
        /// <summary>
        /// BPMNPlane returned by OnSerializeContainer; the parent of every later shape and edge.
        /// </summary>
        private XmlElement m_parentElement;
        private object m_outputData;
        private string m_inputPath;
        #region IBaseSerialize 成员


        public WFSerializerStyle()
        {
        }

        /// <summary>
        /// WFSerializer.End must have run since the last style End; otherwise this throws an
        /// ArgumentNullException carrying the localized message.
        /// </summary>
        public bool Init()
        {
            if (ElementManager.XmlDoc != null)
            {
                m_xmlDoc = ElementManager.XmlDoc;
            }
            else
            {
                throw new ArgumentNullException(GeneralResources.ERROR_MSG11_STR);
            }
            return true;
        }

        /// <summary>
        /// Clearing the shared reference means another style pass needs a fresh WFSerializer run
        /// first.
        /// </summary>
        public bool End()
        {
            m_outputData = m_xmlDoc.InnerXml;
            //设置ElementManager的XmlDoc
            ElementManager.XmlDoc = null;
            return true;
        }

        /// <summary>
        /// The model must be a ProcessModel. Its WFID gives both ids: WFID "P1" yields
        /// BPMNDiagram_P1 and BPMNPlane_P1 with bpmnElement="P1". The diagram is appended after the
        /// process element at the end of the root.
        /// </summary>
        private XmlElement OnSerializeContainer(IBaseModel containerModel)
        {
            ProcessModel processModel = containerModel as ProcessModel;
            XmlElement bpmdiDiagram = m_xmlDoc.CreateElement("bpmndi", "BPMNDiagram", "http://www.omg.org/spec/BPMN/20100524/DI");
            XmlAttribute xmlAttribute = m_xmlDoc.CreateAttribute("id");
            xmlAttribute.Value = "BPMNDiagram_" + processModel.WFID;
            bpmdiDiagram.Attributes.Append(xmlAttribute);
            //创建BPMNPlane节点
            XmlElement bpmdiPlane = m_xmlDoc.CreateElement("bpmndi", "BPMNPlane", "http://www.omg.org/spec/BPMN/20100524/DI");
            //添加Process引用
            XmlAttribute xmlBpmnElement = m_xmlDoc.CreateAttribute("bpmnElement");
            xmlBpmnElement.Value = processModel.WFID;
            bpmdiPlane.Attributes.Append(xmlBpmnElement);
            XmlAttribute xmlID = m_xmlDoc.CreateAttribute("id");
            xmlID.Value = "BPMNPlane_" + processModel.WFID;
            bpmdiPlane.Attributes.Append(xmlID);
            //添加BPMNPlane节点
            bpmdiDiagram.AppendChild(bpmdiPlane);
            m_xmlDoc.DocumentElement.AppendChild(bpmdiDiagram);            
            return bpmdiPlane;
        }

        private XmlElement OnSerializeControl(IBaseModel curMode)
        {
            XmlElement xmlNode = null;
            Type modelType = curMode.GetType();
            // IsSubclassOf is strict, so a model whose type is exactly FlowModel or
            // DataAssociationModel is drawn as a shape instead.
            if (modelType.IsSubclassOf(typeof(FlowModel)) || modelType.IsSubclassOf(typeof(DataAssociationModel)))
            {
                // dynamic resolves WFID and Points at runtime, so both types need those members,
                // and each point must unbox to System.Drawing.Point.
                dynamic flowModel = curMode;
                //表示连接线
                XmlElement bpmdiEdge = m_xmlDoc.CreateElement("bpmndi", "BPMNEdge", "http://www.omg.org/spec/BPMN/20100524/DI");
                XmlAttribute xmlbpmnElement = m_xmlDoc.CreateAttribute("bpmnElement");
                xmlbpmnElement.Value = flowModel.WFID;
                XmlAttribute xmlAttributeID = m_xmlDoc.CreateAttribute("id");
                xmlAttributeID.Value = "BPMNEdge_" + flowModel.WFID;
                bpmdiEdge.Attributes.Append(xmlbpmnElement);
                bpmdiEdge.Attributes.Append(xmlAttributeID);
                // One waypoint per point, in list order; points (10,20) and (30,20) give two
                // waypoints, x="10" y="20" and x="30" y="20".
                foreach (dynamic aPoint in flowModel.Points)
                {
                    XmlElement omgdiWayPoint = m_xmlDoc.CreateElement("omgdi", "waypoint", "http://www.omg.org/spec/DD/20100524/DI");
                    XmlAttribute xmlAttributeX = m_xmlDoc.CreateAttribute("x");
                    xmlAttributeX.Value = Convert.ToString(((Point)aPoint).X);
                    omgdiWayPoint.Attributes.Append(xmlAttributeX);
                    XmlAttribute xmlAttributeY = m_xmlDoc.CreateAttribute("y");
                    xmlAttributeY.Value = Convert.ToString(((Point)aPoint).Y);
                    omgdiWayPoint.Attributes.Append(xmlAttributeY);
                    bpmdiEdge.AppendChild(omgdiWayPoint);
                }
                xmlNode = bpmdiEdge;
            }
            else
            {
                //表示图形
                XmlElement bpmdiShape = m_xmlDoc.CreateElement("bpmndi", "BPMNShape", "http://www.omg.org/spec/BPMN/20100524/DI");
                XmlAttribute xmlAttributebpmnElement = m_xmlDoc.CreateAttribute("bpmnElement");
                xmlAttributebpmnElement.Value = ((FlowElementModel)curMode).WFID;
                XmlAttribute xmlAttributeID = m_xmlDoc.CreateAttribute("id");
                xmlAttributeID.Value = "BPMNShape_" + ((FlowElementModel)curMode).WFID;
                bpmdiShape.Attributes.Append(xmlAttributebpmnElement);
                bpmdiShape.Attributes.Append(xmlAttributeID);
                // Bounds combines Size and Location; size 100x80 at (40,60) writes height="80"
                // width="100" x="40" y="60".
                XmlElement omgdiBounds = m_xmlDoc.CreateElement("omgdc", "Bounds", "http://www.omg.org/spec/DD/20100524/DC");
                XmlAttribute xmlAttributeHeight= m_xmlDoc.CreateAttribute("height");
                xmlAttributeHeight.Value = Convert.ToString(((FlowElementModel)curMode).Size.Height);
                omgdiBounds.Attributes.Append(xmlAttributeHeight);
                XmlAttribute xmlAttributeWidth = m_xmlDoc.CreateAttribute("width");
                xmlAttributeWidth.Value = Convert.ToString(((FlowElementModel)curMode).Size.Width);
                omgdiBounds.Attributes.Append(xmlAttributeWidth);
                XmlAttribute xmlAttributeX = m_xmlDoc.CreateAttribute("x");
                xmlAttributeX.Value = Convert.ToString(((FlowElementModel)curMode).Location.X);
                omgdiBounds.Attributes.Append(xmlAttributeX);
                XmlAttribute xmlAttributeY = m_xmlDoc.CreateAttribute("y");
                xmlAttributeY.Value = Convert.ToString(((FlowElementModel)curMode).Location.Y);
                omgdiBounds.Attributes.Append(xmlAttributeY);
                bpmdiShape.AppendChild(omgdiBounds);
                xmlNode = bpmdiShape;
            }
            return xmlNode;

        }

        /// <summary>
        /// Needs the ProcessModel first so that m_parentElement is set. Unlike WFSerializer,
        /// DataAssociationModel is not skipped here, so associations get edges.
        /// </summary>
        public void Serialize(IBaseModel model)
        {
            if (model is ProcessModel)
            {
                m_parentElement=OnSerializeContainer(model);
            }
            else
            {
                XmlElement xmlNode = OnSerializeControl(model);
                //其父节点为进程的BPMNPlane
                m_parentElement.AppendChild(xmlNode);
            }
        }
        public object OutputData
        {
            get { return m_outputData; }
        }

        /// <summary>
        /// 设置输入路径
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
