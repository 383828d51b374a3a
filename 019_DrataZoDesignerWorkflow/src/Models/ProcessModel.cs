/*
 * Holds a workflow process as the designer's model: every element by its ID, flow elements also in
 * a separate map, the WFIDs in use for ID generation, and the diagram links between elements as
 * ordered ID pairs. AddChild, RemoveChild, UpdateObject and RenameWFID keep these maps and the
 * WFID list in step, and GenerateID reads that list to pick the next free ID for a type.
 * CheckValidation rebuilds the rule queue and runs the rules in order over the same element map.
 * Visual properties and change notifications are passed through to a BaseVisualModelImp created in
 * Init.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;

using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Workflow.Exceptions;



namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("process")]
    public class ProcessModel : CallableElementModel, FlowElementContainer, ICompositeModel, IVisualModel
    {
        #region member

        /// <summary>
        /// Starting suffix for a type's first generated ID, so the first ID of a type ends in 1.
        /// </summary>
        const int DefaultIDValue = 1;

        /// <summary>
        /// Validation rules. The queue is created empty in Init and refilled by CheckValidation on
        /// every call.
        /// </summary>
        private Queue<IValidationRule> m_rules;
        /// <summary>
        /// Every child model keyed by its ID; lookups, counts and the validation rules all read
        /// from this map.
        /// </summary>
        Dictionary<string, IBaseModel> m_elements = new Dictionary<string, IBaseModel>();
        /// <summary>
        /// Diagram links stored as (source ID, target ID) pairs, filled by the Add*Connection
        /// methods.
        /// </summary>
        InternalPairCollection m_diagramRelations = new InternalPairCollection();

        private string m_Version;
        private List<ResourceModel> m_Resources;
        private DefinitionsModel m_Definitions;

        /// <summary>
        /// The entries of m_elements that are FlowElementModel, keyed by the same ID.
        /// </summary>
        private Dictionary<string, FlowElementModel> m_FlowElements;
        /// <summary>
        /// WFIDs of the flow elements added through AddChild. RemoveChild and RenameWFID keep it in
        /// step, and GenerateID consults it to skip values already in use.
        /// </summary>
        private List<string> m_IDList = new List<string>();
        /// <summary>
        /// Last suffix handed out per type by GenerateID, so each search starts there rather than
        /// at 1.
        /// </summary>
        private Dictionary<Type, int> m_IDPool = new Dictionary<Type, int>();

        private string m_outputImagePath;

        #endregion member

      


        #region properties

        /// <summary>
        /// Rule order: element self-checks first, then the process, duplicate ID and basing checks.
        /// The queue runs them in this order.
        /// </summary>
        private void RegisterRules()
        {
            Rules.Enqueue(new ElementValidate(this));
            Rules.Enqueue(new ProcessValidate(this));
            Rules.Enqueue(new DuplicateIDValidate(this));
            Rules.Enqueue(new BaseOnValidate(this));
        }

        [Browsable(false)]
        public Queue<IValidationRule> Rules
        {
            get
            {
                return m_rules;
            }
        }

        /// <summary>
        /// Clears and re-registers the rules, so each call runs fresh rule instances over the
        /// current elements. The &amp; does not short-circuit, so every rule runs as long as none
        /// throws. ElementValidate, DuplicateIDValidate and BaseOnValidate report failure by
        /// throwing ElementValidationException, which leaves this method at once.
        /// </summary>
        public bool CheckValidation()
        {
            Rules.Clear();
            RegisterRules();
            bool rel=true;
            foreach (var item in Rules)
            {
                rel = rel & (item.Check());
            }
            return rel;

        }


        [WFXmlAttribute("version")]
        [Browsable(true)]
        [DisplayName("Process Version")]
        [Category("General")]
        public string Version
        {
            get
            {
                return m_Version;
            }
            set
            {
                m_Version = value;
            }
        }

        [DisplayName("Process Name")]
        [WFXmlAttribute("name")]
        public new string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        [DisplayName("Process Description")]
        public new string Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }




        [DisplayName("Process ID")]
        public new string ID
        {
            get
            {
                return base.ID;
            }
        }

        [Browsable(false)]
        [Category("General")]
        public List<ResourceModel> Resources
        {
            get
            {
                return m_Resources;
            }
        }

        [Browsable(false)]
        [WFXmlOutputable(false)]
        public DefinitionsModel Definitions
        {
            get
            {
                return m_Definitions;
            }
        }

        [Browsable(false)]
        [WFXmlOutputable(false)]
        public Dictionary<string, FlowElementModel> FlowElements
        {
            get
            {
                return m_FlowElements;
            }
        }



        [Browsable(false)]
        public string OutputImagePath
        {
            get
            {
                return m_outputImagePath;
            }
            set
            {
                // The new path is sent to the status notification as both old and new value, and
                // then the field is cleared. Reading the property afterwards therefore gives an
                // empty string.
                m_outputImagePath = value;
                base.NotifyStatusChangedService.NotifyStatusChanged("OutputImagePath", m_outputImagePath, m_outputImagePath);
                m_outputImagePath = string.Empty;
            }
        }


        [Browsable(false)]
        [WFXmlAttribute("isExecutable")]
        public bool IsExecutable
        {
            get;
            set;
        }

        #endregion properties

        #region constructor

        /// <summary>
        /// Creates a fresh DefinitionsModel and registers this process as one of its root elements
        /// before Init runs.
        /// </summary>
        public ProcessModel()
        {
            m_Definitions = new DefinitionsModel();
            m_Definitions.RootElements.Add(this);
            Init();
        }

        /// <summary>
        /// Joins an existing definitions object. The process is added to its RootElements, so the
        /// caller's definitions contain it at once.
        /// </summary>
        public ProcessModel(DefinitionsModel definitions)
        {
            m_Definitions = definitions;
            definitions.RootElements.Add(this);
            Init();
        }

        /// <summary>
        /// Shared setup for both constructors. m_visualModelImp must exist before anything goes
        /// through the visual properties or NotifyStatusChanged, and m_FlowElements must exist
        /// before AddChild is used.
        /// </summary>
        private void Init()
        {
            IsExecutable = true;
            m_visualModelImp = new BaseVisualModelImp(this);
            
            m_FlowElements = new Dictionary<string, FlowElementModel>();
            m_Resources = new List<ResourceModel>();
            InitResources();
            // The default name is the WFID followed by a 12-digit local timestamp down to the
            // minute. Two processes created in the same minute with the same WFID therefore get
            // the same name.
            Name = WFID + DateTime.Now.ToString("yyyyMMddHHmm");
            Version = "1.0";

            m_rules = new Queue<IValidationRule>();
        }

        /// <summary>
        /// Adds one resource with a single required parameter of type b1:array. Resources must
        /// already exist, and Init creates it just before this call.
        /// </summary>
        private void InitResources()
        {
            ResourceModel uidListResource = new ResourceModel();
            uidListResource.WFID = "B1UserList";
            uidListResource.Name = "JalbeVio User ID List";
            ResourceParameterModel uidListParameter = new ResourceParameterModel();
            uidListParameter.WFID = "IDs";
            uidListParameter.Name = "User IDs";
            uidListParameter.IsRequired = true;
            uidListParameter.Type = "b1:array";
            uidListResource.Parameters.Add(uidListParameter);

            this.Resources.Add(uidListResource);
        }

        #endregion constructor

        #region IVisualModel

        private BaseVisualModelImp m_visualModelImp;

        /// <summary>
        /// Bounds property
        /// </summary>
        [Browsable(false)]
        public virtual Rectangle Bounds
        {
            get
            {
                return this.m_visualModelImp.Bounds;
            }
            set
            {
                this.m_visualModelImp.Bounds = value;
            }
        }

        /// <summary>
        /// Default size property
        /// </summary>
        [Browsable(false)]
        public Size DefaultSize
        {
            get
            {
                return this.m_visualModelImp.DefaultSize;
            }
            set
            {
                this.m_visualModelImp.DefaultSize = value;
            }
        }

        /// <summary>
        /// Location property
        /// </summary>
        [Browsable(false)]
        public virtual Point Location
        {
            get
            {
                return this.m_visualModelImp.Location;
            }
            set
            {
                this.m_visualModelImp.Location = value;
            }
        }



        /// <summary>
        /// Size property
        /// </summary>
        [Browsable(false)]
        public Size Size
        {
            get
            {
                return this.m_visualModelImp.Size;
            }
            set
            {
                this.m_visualModelImp.Size = value;
            }
        }

        /// <summary>
        /// MinSize property
        /// </summary>
        [Browsable(false)]
        public Size MinSize
        {
            get
            {
                return this.m_visualModelImp.MinSize;
            }
            set
            {
                this.m_visualModelImp.MinSize = value;
            }
        }

        /// <summary>
        /// Overrides the base notification so that property changes go through the visual
        /// implementation.
        /// </summary>
        public override void NotifyStatusChanged(string propertyName, object oldValue, object newValue)
        {
            this.m_visualModelImp.NotifyStatusChanged(propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Add visualModel objects to viewModel
        /// </summary>
        public virtual void AddToViewModel(BaseViewModel viewModel)
        {
            // After the visual objects are added, the view model's RootID is set to this process's
            // ID.
            this.m_visualModelImp.AddToViewModel(viewModel);
            (viewModel as ViewModel).RootID = this.ID;
        }

        /// <summary>
        /// Remove visualModel objects from viewModel
        /// </summary>
        public virtual void RemoveFromViewModel(BaseViewModel viewModel)
        {
            this.m_visualModelImp.RemoveFromViewModel(viewModel);
        }

        public virtual IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            return this.m_visualModelImp.CopyToViewModel(viewModel);
        }

        [Browsable(false)]
        public bool IsRendered { get; set; }
        #endregion IVisualModel

        #region Inherited From BaseModel

        #region Model Interface
        /// <summary>
        /// An ordered link between two element IDs, source first and target second, used for
        /// diagram relations. Equality compares the hash codes of the concatenated keys, which lets
        /// the collection find and remove a pair rebuilt from the same two IDs.
        /// </summary>
        public class InternalPair
        {
            private string m_key1 = string.Empty;
            private string m_key2 = string.Empty;
            public bool Flag = false;
            internal InternalPair(string key1, string key2)
            {
                m_key1 = key1;
                m_key2 = key2;
            }

            internal string FirstKey
            {
                get
                {
                    return m_key1;
                }
                set
                {
                    m_key1 = value;
                }
            }

            internal string SecondKey
            {
                get
                {
                    return m_key2;
                }
                set
                {
                    m_key2 = value;
                }
            }


            /// <summary>
            /// True when the ID is at either end of the link.
            /// </summary>
            internal bool Contains(string ID)
            {
                if (m_key1 == ID || m_key2 == ID)
                {
                    return true;
                }

                return false;
            }

            public override bool Equals(object obj)
            {
                if (this.GetHashCode() == obj.GetHashCode())
                {
                    return true;
                }
                return false;
            }

            public override int GetHashCode()
            {
                return (m_key1 + m_key2).GetHashCode();
            }

        }

        /// <summary>
        /// List of links without repeats, where a repeat is decided by InternalPair.Equals.
        /// </summary>
        public class InternalPairCollection
        {
            List<InternalPair> inter = new List<InternalPair>();

            /// <summary>
            /// Returns an IEnumerable rather than an IEnumerator, so callers iterate its result
            /// with foreach.
            /// </summary>
            public IEnumerable<InternalPair> GetEnumerator()
            {
                foreach (var item in inter)
                {
                    yield return item;
                }
            }

            /// <summary>
            /// Adding a pair equal to one already stored does nothing.
            /// </summary>
            internal void AddPair(InternalPair p)
            {
                if (false == inter.Contains(p))
                {
                    inter.Add(p);
                }
            }

            internal void Remove(InternalPair p)
            {
                if (inter.Contains(p))
                {
                    inter.Remove(p);
                }
            }

            /// <summary>
            /// Builds a throwaway pair with the same keys. Removal works because equality depends
            /// on the key content, not on the reference.
            /// </summary>
            internal void RemoveByKeys(string FirstKey, string secondKey)
            {
                InternalPair p = new InternalPair(FirstKey, secondKey);
                Remove(p);
            }

            internal int Count
            {
                get
                {
                    return inter.Count;
                }
            }

            /// <summary>
            /// With isFirstKey true, yields links whose source is Key (outgoing). With false,
            /// yields links whose target is Key (incoming). Results come in insertion order.
            /// </summary>
            internal IEnumerable<InternalPair> GetEnumerableByFirstKey(string Key, bool isFirstKey)
            {
                foreach (var item in inter)
                {
                    if (isFirstKey)
                    {
                        if (item.FirstKey == Key)
                        {
                            yield return item;
                        }
                    }
                    else
                    {
                        if (item.SecondKey == Key)
                        {
                            yield return item;
                        }
                    }

                }
            }

            /// <summary>
            /// Returns every ID that appears in any link, each once, in first-seen order, with the
            /// source checked before the target. Example: links (a, b) and (b, c) give a, b, c.
            /// </summary>
            internal IEnumerable<string> GetUniqueID()
            {
                List<string> id = new List<string>();

                foreach (var item in inter)
                {
                    if (!id.Contains(item.FirstKey))
                    {
                        id.Add(item.FirstKey);
                    }

                    if (!id.Contains(item.SecondKey))
                    {
                        id.Add(item.SecondKey);
                    }

                }

                return id;
            }

        }

        internal Dictionary<string, IBaseModel> Elements
        {
            get
            {
                return m_elements;
            }
        }

        internal InternalPairCollection DiagramRelations
        {
            get
            {
                return m_diagramRelations;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return m_elements.GetEnumerator();
        }


        /// <summary>
        /// Builds an ID from the type's XML node name plus a numeric suffix. The search starts at
        /// the last suffix used for that type and skips any value already in m_IDList. Example:
        /// with the pool at 1 and prefix1 and prefix2 already used, the loop stops at 3 and stores
        /// 3. The new ID is not added to m_IDList here, so a second call made before AddChild
        /// registers it returns the same value.
        /// </summary>
        internal string GenerateID(Type type)
        {

            string _ID = ElementManager.GetXmlNodeName(type);

            if (!m_IDPool.ContainsKey(type))
            {
                m_IDPool.Add(type, DefaultIDValue);
            }

            int index = m_IDPool[type];

            while (m_IDList.Contains(_ID + index))
            {
                index++;
            }

            m_IDPool[type] = index;


            return _ID + index;
        }

        [Browsable(false)]
        public IBaseModel GetLastObject { get { return lastObject; } }
        IBaseModel lastObject;

        /// <summary>
        /// Registers a child under its ID and throws DuplicateIDException if that ID is taken. Flow
        /// elements also go into m_FlowElements, and their WFID into m_IDList. The container is set
        /// only when the model has none, and the model becomes GetLastObject.
        /// </summary>
        public void AddChild(IBaseModel model)
        {
            if (!this.IDExist(model.ID))
            {
                m_elements.Add(model.ID, model);

                FlowElementModel flowModel = model as FlowElementModel;
                if (flowModel != null)
                {
                    m_FlowElements.Add(model.ID, flowModel);

                    m_IDList.Add(flowModel.WFID);
                }

                if (null == model.Container)
                {
                    model.Container = this;
                }

                lastObject = model;
            }
            else
            {
                throw new DuplicateIDException(string.Format("{0} has existed", model.ID));
            }
        }

        /// <summary>
        /// Missing IDs are ignored. The WFID is read from m_FlowElements before the entry is
        /// removed, because it cannot be looked up afterwards.
        /// </summary>
        public void RemoveChild(string modelID)
        {
            if (m_elements.ContainsKey(modelID))
            {
                m_elements.Remove(modelID);
            }

            if (m_FlowElements.ContainsKey(modelID))
            {
                m_IDList.Remove(m_FlowElements[modelID].WFID);
                m_FlowElements.Remove(modelID);
            }
        }

        /// <summary>
        /// Swaps oldValue for newValue in the WFID list used by GenerateID, and only when the model
        /// is known. The model's own WFID is not changed here.
        /// </summary>
        public void RenameWFID(string modelID, string oldValue, string newValue)
        {

            if (!m_elements.ContainsKey(modelID))
            {
                return;
            }

            m_IDList.Remove(oldValue);
            m_IDList.Add(newValue);

        }
        /// <summary>
        /// Replaces an element under the same ID. Removal has to come first, because AddChild
        /// throws while the ID is still present.
        /// </summary>
        public void UpdateObject(BaseElementModel newObj, BaseElementModel oldObj)
        {

            if (newObj.ID != oldObj.ID)
            {
                throw new Exception("Object ID are not equal");
            }

            RemoveChild(oldObj.ID);
            AddChild(newObj);

        }


        /// <summary>
        /// Stores the link as (incoming flow ID, host ID), so the flow is the source.
        /// RemoveIncomingConnection takes its arguments in that same order.
        /// </summary>
        public void AddIncomingConnection(BaseElementModel host, BaseElementModel incomingFlow)
        {

            InternalPair pair = new InternalPair(incomingFlow.ID, host.ID);
            m_diagramRelations.AddPair(pair);
        }

        /// <summary>
        /// Stores the link as (host ID, outgoing flow ID), the same order RemoveOutgoingConnection
        /// uses.
        /// </summary>
        public void AddOutgoingConnection(BaseElementModel host, BaseElementModel outgoingFlow)
        {
            InternalPair pair = new InternalPair(host.ID, outgoingFlow.ID);
            m_diagramRelations.AddPair(pair);
        }

        [Obsolete]
        public void UpdateIncomingConnection(FlowModel incomingFlow, BaseElementModel fromObj, BaseElementModel toObj)
        {

        }

        [Obsolete]
        public void UpdateOutgoingConnection(FlowModel outgoingFlow, BaseElementModel fromObj, BaseElementModel toObj)
        {

        }

        public void RemoveOutgoingConnection(BaseElementModel host, BaseElementModel flow)
        {


            m_diagramRelations.RemoveByKeys(host.ID, flow.ID);

        }

        public void RemoveIncomingConnection(BaseElementModel flow, BaseElementModel host)
        {


            m_diagramRelations.RemoveByKeys(flow.ID, host.ID);
        }

        #region pair struct

        public struct PairObject
        {
            internal BaseModel modelObject;

            internal Type modelType;
        }

        #endregion pair struct

        #region Counter

        /// <summary>
        /// Counts elements that are BaseElementModel or derived from it. ElementCount and FlowCount
        /// do the same for FlowNodeModel and FlowModel.
        /// </summary>
        [Browsable(false)]
        public int Count
        {
            get
            {
                return GetNodeCountByType(typeof(BaseElementModel));
            }
        }

        [Browsable(false)]
        public int ElementCount
        {
            get
            {
                return GetNodeCountByType(typeof(FlowNodeModel));
            }

        }

        [Browsable(false)]
        public int FlowCount
        {
            get
            {
                return GetNodeCountByType(typeof(FlowModel));
            }
        }

        /// <summary>
        /// Matches the exact type or any subclass, in dictionary order, and yields the WFID of each
        /// match.
        /// </summary>
        public IEnumerable<string> GetNodeByType(Type t)
        {

            foreach (var item in m_elements)
            {
                if (item.Value.GetType() == t || item.Value.GetType().IsSubclassOf(t))
                {
                    yield return (item.Value as BaseElementModel).WFID;
                }
            }
        }

        public IEnumerable<BaseElementModel> GetElementByType(Type t)
        {

            foreach (var item in m_elements)
            {
                if (item.Value.GetType() == t || item.Value.GetType().IsSubclassOf(t))
                {
                    yield return item.Value as BaseElementModel;
                }
            }
        }



        /// <summary>
        /// Enumerates GetNodeByType in full, so the cost grows with the number of elements.
        /// </summary>
        public int GetNodeCountByType(Type t)
        {

            int count = 0;
            foreach (var item in GetNodeByType(t))
            {
                count++;
            }

            return count;
        }

        public bool IDExist(string ID)
        {
            return m_elements.ContainsKey(ID);
        }

        /// <summary>
        /// Returns null for an unknown ID rather than throwing; FindElementType does the same.
        /// </summary>
        public IBaseModel FindElement(string ID)
        {
            if (IDExist(ID))
            {
                return m_elements[ID];
            }

            return null;
        }

        public Type FindElementType(string ID)
        {
            if (IDExist(ID))
            {
                return m_elements[ID].GetType();
            }

            return null;
        }


        public static string ObjectBPMNType()
        {
            return "process";
        }

        #endregion Counter
        #endregion Model Interface

        #endregion Inherited From BaseModel
    }
}
