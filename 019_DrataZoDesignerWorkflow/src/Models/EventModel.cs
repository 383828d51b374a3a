/*
 * Defines the designer models for BPMN-style events, gateways, sequence-flow lines and resource
 * declarations, most of which map to XML through the WFXml attributes. Catch events own data
 * outputs and event definitions. Throw events own data inputs and expose a single editable Setting
 * that mirrors their only event definition. An end event built as "TerminateEndEvent" carries a
 * terminate definition, which hides that Setting. FlowModel links a source and a target node: it
 * registers itself with each node and raises change notifications the views react to. Exclusive
 * gateways fail validation with fewer than two outgoing flows and can mark one flow as default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using DrataZo.Common.Extensions;
using DrataZo.Designer.Common.Utils;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Workflow.Collections;
using DrataZo.Designer.Workflow.Editors;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("endEvent")]
    public class EndEventModel : ThrowEventModel
    {
        /// <summary>
        /// Only the exact string "TerminateEndEvent" sets the event type and adds a
        /// TerminateEventDefinitionModel. Any other parameter, null included, yields a plain end
        /// event with an empty type.
        /// </summary>
        public EndEventModel(ProcessModel processModel, string parameter) : base(processModel)
        {
            switch (parameter)
            {
                case ("TerminateEndEvent"):
                    m_EventType = parameter;
                    var terminateSetting = new TerminateEventDefinitionModel();
                    EventDefinitions.Add(terminateSetting);
                    break;
                default:
                    break;
            }
        }

        public EndEventModel(ProcessModel processModel) : base(processModel)
        {
        }

        /// <summary>
        /// Re-announces the terminate type after defaults are applied, so listeners see the
        /// terminate type and can draw it.
        /// </summary>
        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            if (m_EventType.Equals("TerminateEndEvent"))
            {
                NotifyStatusChanged("EventType", m_EventType, m_EventType);
            }
        }
    }
}

namespace DrataZo.Designer.Workflow.Models.Events
{

    /// <summary>
    /// Adds nothing to CatchEventModel beyond its two constructors.
    /// </summary>
    public class IntermediateCatchEventModel : CatchEventModel 
    {
        public IntermediateCatchEventModel(ProcessModel processModel) : base(processModel)
        {
        }

        public IntermediateCatchEventModel(ProcessModel processModel,string id) : base(processModel, id)
        {
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// m_EventType starts empty. Only the constructor without an id sets the 30 by 30 default size;
    /// the id overload leaves DefaultSize to the base class.
    /// </summary>
    public abstract class EventModel : FlowNodeModel
    {
        protected string m_EventType = String.Empty;

        public EventModel(ProcessModel processModel) : base(processModel)
        {
            DefaultSize = new Size {Height = 30, Width = 30};
        }

        public EventModel(ProcessModel processModel,string id) : base(processModel, id)
        {
            
        }

       
        [Browsable(false)]
        [ModelCustomizeRender("EventType", IsNeedRefresh = true)]
        public string EventType
        {
            set
            {
                // The notification is raised after the field is overwritten, so both of its value
                // arguments carry the new type.
                m_EventType = value;
                NotifyStatusChanged("EventType", m_EventType, m_EventType);
            }

            get
            {
                return m_EventType;
            }
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    public class IntermediateThrowEventModel : ThrowEventModel
    {
        public IntermediateThrowEventModel(ProcessModel processModel) : base(processModel)
        {
        }

        public IntermediateThrowEventModel(ProcessModel processModel,string id) : base(processModel, id)
        {
        }


    }
}

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Carries no data of its own. Its presence as the first definition is what
    /// ThrowEventModel.GetProperties checks to hide the Setting row.
    /// </summary>
    [WFXmlNode("terminateEventDefinition")]
    public class TerminateEventDefinitionModel:EventDefinitionModel
    {

    }
}

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Both constructors run Init. Each collection receives this event as its owner, and
    /// ParallelMultiple starts false.
    /// </summary>
    public class CatchEventModel:EventModel
    {
        private WFSortedCollection<DataOutputModel> m_DataOutputs;
        private WFCollection<DataOutputAssociationModel> m_DataOutputAssociations;
        private WFSortedCollection<EventDefinitionModel> m_EventDefinition;
        private WFSortedCollection<EventDefinitionModel> m_EventDefinitionRef;

        public CatchEventModel(ProcessModel processModel) : base(processModel)
        {
            Init();
        }

        public CatchEventModel(ProcessModel processModel,string id) : base(processModel, id)
        {
            Init();
        }
        /// <summary>
        /// OutputSet is created here too, so the "outputSet" element always has an object to
        /// serialize.
        /// </summary>
        private void Init()
        {
            m_DataOutputs = new WFSortedCollection<DataOutputModel>(this);
            m_DataOutputAssociations = new WFCollection<DataOutputAssociationModel>(this);
            m_EventDefinition = new WFSortedCollection<EventDefinitionModel>(this);
            m_EventDefinitionRef = new WFSortedCollection<EventDefinitionModel>(this);
            OutputSet = new OutputSetModel();
            ParallelMultiple = false;
        }


        [WFXmlElement("outputSet")]
        [Browsable(false)]
        public OutputSetModel OutputSet
        {
            set; get;
        }

        [Category("Data")]
        [WFXmlElement("dataOutput")]
        public WFSortedCollection<DataOutputModel> DataOutputs
        {
            get
            {
                return m_DataOutputs;
            }
        }

        [WFXmlElement("dataOutputAssociation")]
        [Browsable(false)]
        public WFCollection<DataOutputAssociationModel> DataOutputAssociations
        {
            get { return m_DataOutputAssociations; }
        }

        [Browsable(false)]
        public WFSortedCollection<EventDefinitionModel> EventDefinitions
        {
            get { return m_EventDefinition; }
        }

        [Browsable(false)]
        public WFSortedCollection<EventDefinitionModel> EventDefinitionRefs
        {
            get { return m_EventDefinitionRef; }
        }


        public bool ParallelMultiple {
            get;
            set;
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    public abstract class EventDefinitionModel : RootElementModel
    {
       
    }
}

namespace DrataZo.Designer.Workflow.Models
{

    /// <summary>
    /// Used as a throw event's Setting through the Condition editor; the condition text lives in
    /// the expression's Body.
    /// </summary>
    [WFXmlNode("conditionalEventDefinition")]
    public class ConditionalEventDefinitionModel:EventDefinitionModel
    {
        [WFXmlAttribute("multiInstance")]
        public bool multiInstance
        {
            get;
            set;
        }

        [WFXmlNode("condition", "Body", "", "")]
        public ExpressionModel Condition
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the condition body, or an empty string when there is no condition or its body is
        /// null or empty.
        /// </summary>
        public override string ToString()
        {
            string result=string.Empty;
            if (Condition!=null&&!string.IsNullOrEmpty(Condition.Body))
            {
                result = Condition.Body.ToString();
            }
            return result;
        }
    }

    /// <summary>
    /// Both constructors run Init, so inputs, input associations, definitions and InputSet always
    /// exist. m_setting caches the definition shown in the grid.
    /// </summary>
    public abstract class ThrowEventModel : EventModel
    {
        private WFSortedCollection<DataInputModel> m_DataInputs;
        private WFCollection<DataInputAssociationModel> m_DataInputAssociations;
        private WFSortedCollection<EventDefinitionModel> m_EventDefinition;
        protected EventDefinitionModel m_setting;

        public ThrowEventModel(ProcessModel processModel) : base(processModel)
        {
            Init();

        }

        public ThrowEventModel(ProcessModel processModel,string id) : base(processModel, id)
        {
            Init();
        }

        private void Init()
        {
            m_DataInputs = new WFSortedCollection<DataInputModel>(this);
            m_DataInputAssociations = new WFCollection<DataInputAssociationModel>(this);
            m_EventDefinition = new WFSortedCollection<EventDefinitionModel>(this);
            InputSet = new InputSetModel();
        }

        [Browsable(false)]
        [WFXmlElement("inputSet")]
        public InputSetModel InputSet
        {
            set; get;
        }

        [Category("Data")]
        [WFXmlElement("dataInput")]
        [Browsable(false)]
        public WFSortedCollection<DataInputModel> DataInputs
        {
            get
            {
                return m_DataInputs;
            }
        }

        [WFXmlElement("dataInputAssociation")]
        [Browsable(false)]
        public WFCollection<DataInputAssociationModel> DataInputAssociations
        {
            get { return m_DataInputAssociations; }
        }

        [Browsable(false)]
        public WFSortedCollection<EventDefinitionModel> EventDefinitions
        {
            get { return m_EventDefinition; }
        }

        [Browsable(true)]
        [Category("Details")]
        [Editor(typeof(EventDefinitionEditor),typeof(UITypeEditor))]
        [WFXmlOutputable(false)]
        [DisplayName("Condition")]
        public EventDefinitionModel Setting
        {
            // Replaces every definition with the single given value, so the list always ends with
            // exactly one entry, even when the value is null.
            set
            {
                m_setting = value;
                EventDefinitions.Clear();
                EventDefinitions.Add(m_setting);
            }

            // The cache is refreshed from the list only when it holds exactly one definition. With
            // zero or several, the last cached value is returned unchanged.
            get
            {
                if(EventDefinitions.Count==1)
                    m_setting = EventDefinitions.ElementAt<EventDefinitionModel>(0);
                return m_setting;
            }
        }

        /// <summary>
        /// Setting is shown only when a first definition exists, is non-null and is not a terminate
        /// definition. An empty list or a terminate end event hides it.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties()
        {
            if (EventDefinitions.Count > 0 && EventDefinitions.ElementAt<EventDefinitionModel>(0) != null)
            {
                if (EventDefinitions.ElementAt<EventDefinitionModel>(0) is TerminateEventDefinitionModel)
                {
                    this.ShowProperty("Setting", false);
                }
                else
                {
                    this.ShowProperty("Setting", true);
                }
            }
            else
            {
                this.ShowProperty("Setting", false);
            }
            return base.GetProperties();
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("timerEventDefinition")]
    public class TimerEventDefinitionModel : EventDefinitionModel
    {

        [WFXmlNode("timeDate", "Body", "", "")]
        public ExpressionModel TimeDate
        {
            get;
            set;
        }                      
      
        [WFXmlNode("timeCycle","Body","","")]
        public ExpressionModel TimeCycle
        {
            get;
            set;
        }

        [WFXmlNode("timeDuration", "Body","","")]
        public ExpressionModel TimeDuration
        {
            get;
            
            set;
        }

        /// <summary>
        /// Returns the first non-empty body in the order date, cycle, duration. For example, with
        /// TimeDate null and a TimeCycle body set, the cycle body is returned even if TimeDuration
        /// has one too.
        /// </summary>
        public override string ToString()
        {
            string result=string.Empty;
            if(TimeDate!=null&&!string.IsNullOrEmpty(TimeDate.Body))
            {
                result = TimeDate.Body.ToString();
            }
            else if (TimeCycle != null && !string.IsNullOrEmpty(TimeCycle.Body))
            {
                result = TimeCycle.Body.ToString();
            }
            else if (TimeDuration != null && !string.IsNullOrEmpty(TimeDuration.Body))
            {
                result = TimeDuration.Body.ToString();
            }
            return result;
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    
    /// <summary>
    /// Copy builds a fresh instance and lets the inherited CopyTo fill it from this one.
    /// </summary>
    public class TimerExpressionModel : ExpressionModel
    {
        public override Core.Model.BaseModel Copy()
        {
            var timerExpressionModel = new TimerExpressionModel();
            CopyTo(timerExpressionModel);
            return timerExpressionModel;
        }

        [WFXmlAttribute("startDate")]
        public string StartDate
        {
            set;
            get;
        }

        [WFXmlAttribute("endDate")]
        public string EndDate
        {
            set;
            get;
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Only the constructor without an id sets the 45 by 45 default size.
    /// </summary>
    public abstract class GatewayModel:FlowNodeModel
    {
        public GatewayModel(ProcessModel processModel) : base(processModel)
        {
            DefaultSize = new Size {Height = 45, Width = 45};
        }

        public GatewayModel(ProcessModel processModel,string id) : base(processModel, id)
        {
        }

        /// <summary>
        /// DefaultValue is metadata for the property grid and serializer; it does not assign a
        /// value, so Direction starts at the enum's default.
        /// </summary>
        [Category("Details")]
        [WFXmlAttribute("gatewayDirection")]
        [Browsable(false)]
        [DefaultValue("Diverging")]
        public GatewayDirection Direction
        {
            get; set;
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("exclusiveGateway")]
    public class ExclusiveGatewayModel:GatewayModel
    {
        private SequenceFlowModel _defaultRef;

        public ExclusiveGatewayModel(ProcessModel processModel) : base(processModel)
        {
        }

        public ExclusiveGatewayModel(ProcessModel processModel, string id) : base(processModel, id)
        {
        }

        /// <summary>
        /// A gateway with zero or one outgoing flow fails, carrying its WFID and the localized
        /// message; two or more pass. Incoming flows are not counted.
        /// </summary>
        public override ValidationResult Validate()
        {
            if (OutgoingFlows.Count < 2)
            {
                return new ValidationResult
                {
                    Status = false,
                    ModelID = WFID,
                    Message=GeneralResources.Err_ExclusiveGateWay
                };
            }
            return new ValidationResult
            {
                Status = true
            };
        }

        /// <summary>
        /// 默认流程
        /// </summary>
        [WFXmlAttribute("default","WFID")]
        [Browsable(false)]
        public SequenceFlowModel DefaultRef
        {
            // A non-null flow gets its IsDefault flag set; assigning null only clears the
            // reference. It is serialized as the default flow's WFID.
            set
            {
                _defaultRef = value;
                if (_defaultRef != null)
                {
                    DefaultRef.IsDefault = true;
                }
            }

            get
            {
                return _defaultRef;
            }
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
  
    /// <summary>
    /// Source and target are private and change only through the Set and Remove methods below,
    /// which keep the nodes' flow lists consistent with this line.
    /// </summary>
    public abstract class FlowModel : FlowElementModel,ILinkLineModel
    {
        private List<Point> m_points;

        private FlowNodeModel m_SourceRef;
        private FlowNodeModel m_TargetRef;


        /// <summary>
        /// Every assignment raises "WayPoints" with the old and new list, even when both are the
        /// same instance.
        /// </summary>
        [Browsable(false)]
        public List<Point> Points {
            
            get {
                return m_points;
            }
            set {
                object oldPoints = m_points;
                m_points = value;
                NotifyStatusChangedService.NotifyStatusChanged("WayPoints", oldPoints, value);
            }
        }
        /// <summary>
        /// Defaults to 15 and raises no notification when changed.
        /// </summary>
        int mLength = 15;
        [Browsable(false)]
        public int Length {
            get
            {
                return mLength;
            }
            set
            {
                mLength = value;
            }
        }


        
        /// <summary>
        /// Written to XML as the source node's WFID; there is no setter, so SetSourceNode is the
        /// only way to change it.
        /// </summary>
        [WFXmlAttribute("sourceRef","WFID")]
        [Browsable(false)]
        public FlowNodeModel SourceRef
        {
            get
            {
                return m_SourceRef;
            }
        }

        [WFXmlAttribute("targetRef","WFID")]
        [Browsable(false)]
        public FlowNodeModel TargetRef
        {
            get
            {
                return m_TargetRef;
            }
        }

        [Browsable(false)]
        [DisplayName("Condition")]
        [Editor(typeof(ConditionEditor),typeof(UITypeEditor))]
        [Category("Details")]
        [WFXmlElement("conditionExpression")]
        public ExpressionModel ConditionExpression
        {
            get; set;
        }
   
        public FlowModel(ProcessModel processModel) : base(processModel)
        {

        }

        public FlowModel(ProcessModel processModel,string id) : base(processModel, id)
        {
        }

        

        /// <summary>
        /// Assigns the field directly, so the empty list is created without a "WayPoints"
        /// notification.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            m_points = new List<Point>();
        }

        /// <summary>
        /// Runs the base refresh before the waypoint notification, so listeners redraw the path
        /// after the base update.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            //给Point数组赋值，会调用数组赋值的属性，执行更新操作。
            Points = Points;
        }

        /// <summary>
        /// Anything that is not a FlowNodeModel, null included, is ignored with no notification.
        /// Otherwise the line registers as an outgoing flow of the new source, and
        /// "IncomingElement" reports old and new. The old source is not detached here;
        /// RemoveSourceNode does that.
        /// </summary>
        public void SetSourceNode(ILinkNodeModel sourceNode)
        {
            if (sourceNode is FlowNodeModel)
            {
                FlowNodeModel newSourceRef = sourceNode as FlowNodeModel;
                FlowNodeModel oldSourceRef = m_SourceRef;
                m_SourceRef = newSourceRef;
                if (m_SourceRef != null)
                {
                    m_SourceRef.AddOutgoingFlow(this);
                }

                // The notification passes the new source as its new value.
                NotifyStatusChangedService.NotifyStatusChanged("IncomingElement", oldSourceRef, m_SourceRef);
            }
            
        }

        /// <summary>
        /// Mirrors SetSourceNode: the line registers as an incoming flow of the new target and
        /// reports "OutgoingElement". Input that is not a FlowNodeModel is ignored.
        /// </summary>
        public void SetTargetNode(ILinkNodeModel targetNode)
        {
            if (targetNode is FlowNodeModel)
            {
                FlowNodeModel newTargetRef = targetNode as FlowNodeModel;
                FlowNodeModel oldTargetRef = m_TargetRef;
                m_TargetRef = newTargetRef;
                if (m_TargetRef != null)
                {
                    m_TargetRef.AddIncomingFlow(this);
                }
                NotifyStatusChangedService.NotifyStatusChanged("OutgoingElement", oldTargetRef, m_TargetRef);
            }
                
        }


        /// <summary>
        /// Unregisters from the source's outgoing flows and clears the reference, raising no change
        /// notification.
        /// </summary>
        public void RemoveSourceNode()
        {
            if (SourceRef != null)
            {
                m_SourceRef.RemoveOutgoingFlow(this);
                m_SourceRef = null;
            }
        }

        /// <summary>
        /// Unregisters from the target's incoming flows and clears the reference, also raising no
        /// notification.
        /// </summary>
        public void RemoveTargetNode()
        {
            if (TargetRef != null)
            {
                m_TargetRef.RemoveIncomingFlow(this);
                m_TargetRef = null;
            }
        }

        /// <summary>
        /// Returns ID, not WFID, and the node ID getters below do the same for the endpoints.
        /// </summary>
        public string GetLinkLineModelID()
        {
            return ID;
        }

        /// <summary>
        /// Returns string.Empty while no target is attached, and the source getter below does the
        /// same.
        /// </summary>
        public string GetTargetNodeModelID()
        {
            if (m_TargetRef != null)
            {
                return m_TargetRef.ID;
            }
            else
            {
                return string.Empty;
            }
            
        }

        public string GetSourceNodeModelID()
        {
            if (m_SourceRef != null)
            {
                return m_SourceRef.ID;
            }
            else
            {
                return string.Empty;
            }
        }


    }
}

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("parallelGateway")]
    public class ParallelGatewayModel:GatewayModel
    {

        public ParallelGatewayModel(ProcessModel processModel) : base(processModel)
        {
        }

        public ParallelGatewayModel(ProcessModel processModel, string id) : base(processModel, id)
        {
        }

        /// <summary>
        /// Always passes, whatever the number of incoming or outgoing flows.
        /// </summary>
        public override ValidationResult Validate()
        {
            return new ValidationResult
            {
                Status = true
            };
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// The constructor creates an empty parameter list and presets Provider, so a new resource
    /// serializes with a provider value.
    /// </summary>
    [WFXmlNode("resource")]
    public class ResourceModel:RootElementModel
    {
        List<ResourceParameterModel> m_Parameters;

        public ResourceModel()
        {
            m_Parameters = new List<ResourceParameterModel>();

            Provider = "sap.b1workflow.engine.impl.resource.b1.B1UserResourceProvider";
        }

        [WFXmlElement("resourceParameter")]
        public List<ResourceParameterModel> Parameters
        {
            get
            {
                return m_Parameters;
            }
        }

        private string m_Name = string.Empty;

        [Browsable(true)]
        [Category("General")]
        [WFXmlAttribute("name")]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Serialized as a prefixed "provider" attribute and hidden from the property grid.
        /// </summary>
        [WFXmlAttribute("provider", "", "b1", "http://www.vendor.example/b1")]
        [Browsable(false)]
        public string Provider
        {
            get;set;
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("resourceParameterBinding")]
    public class ResourceParameterBinding : BaseElementModel
    {
        private string m_parameterRef;

        [WFXmlAttribute("parameterRef")]
        public string ParameterRef {
            set
            {
                m_parameterRef = value;
            }
            get
            {
                if (!string.IsNullOrEmpty(m_parameterRef))
                {
                    m_parameterRef = "tns:IDs";
                }
                return m_parameterRef;
            }
        }


        [WFXmlElement("formalExpression")]
        public FormalExpressionModel Expression
        {
            get;set;
        }
    }
}

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Holds the "isRequired", "type" and "name" attributes of one resource parameter; Name
    /// defaults to empty rather than null.
    /// </summary>
    [WFXmlNode("resourceParameter")]
    public class ResourceParameterModel : BaseElementModel
    {
        [WFXmlAttribute("isRequired")]
        public bool IsRequired
        {
            get;set;
        }

        [WFXmlAttribute("type")]
        public string Type
        {
            get;set;
        }

    
        private string m_Name = string.Empty;
        [WFXmlAttribute("name")]
        [Browsable(true)]
        [Category("General")]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
    }
}
