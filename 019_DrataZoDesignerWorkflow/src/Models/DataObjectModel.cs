/*
 * Models a workflow data object node on the designer canvas and keeps its field list,
 * business-object binding and linked output associations in step. The node's Type decides whether
 * it carries a free-form field list (Customized) or a Key and ObjType pair tied to a business
 * object (JalbeVio). Writing KeyValues rebuilds the assignments of the first attached output
 * association. Writing BusinessObject pushes the name to the owning user task and rewrites the
 * ObjType entry. GetProperties shows the grid rows that match the Type. The file also declares the
 * output association, data output and data state models that these links use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DrataZo.Common.Extensions;
using DrataZo.Designer.Common.Utils;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Workflow.Editors;
using DrataZo.Designer.Workflow.Expressions;
using GALTEREL.Data;
using DrataZo.Designer.Workflow.Services;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("dataObject")]
    public class DataObjectModel : FlowElementModel,ItemAwareElementModel,ILinkNodeModel
    {
        /// <summary>
        /// Created once in Init and never replaced afterwards; the KeyValues setter copies entries
        /// into this same instance, so outside references to it stay valid.
        /// </summary>
        private B1KeyValueCollection m_KeyValues = null;
        private List<DataAssociationModel> m_DataAssociations;
        private string m_BusinessObject = null;
        /// <summary>
        /// Empty means "not set": the Key getter then falls back to the value of the "Key" entry in
        /// the field list.
        /// </summary>
        private string m_key = String.Empty;
        private DataObjectType m_type;

        /// <summary>
        /// Init must run before any property is touched, because the setters below read m_KeyValues
        /// and DataAssociations.
        /// </summary>
        public DataObjectModel(ProcessModel processModel)
            : base(processModel)
        {
            Init();
	        DefaultSize = new Size(50, 65);
        }


        /// <summary>
        /// Each branch empties the list first. Example: boType "Invoice" matches neither name, so
        /// the node becomes JalbeVio with empty Key and ObjType entries. The BusinessObject setter
        /// then replaces the ObjType entry with one whose Value is the key for "Invoice".
        /// </summary>
        public DataObjectModel(ProcessModel processModel, string boType)
            : this(processModel)
        {
            Init();
            // A JalbeVio or Customized match ignores case; any other value is taken as a
            // business object name for a JalbeVio data object.
            if (String.Compare(boType, DataObjectType.JalbeVio.ToString(), true) == 0)
            {
                KeyValues.Clear();
                Type = DataObjectType.JalbeVio;
                KeyValues.Add(new B1KeyValueItem { Key = "Key", Type = "b1:string" });
                KeyValues.Add(new B1KeyValueItem { Key = "ObjType", Type = "b1:string" });
            }
            else if (String.Compare(boType, DataObjectType.Customized.ToString(), true) == 0)
            {
                KeyValues.Clear();
                Type = DataObjectType.Customized;
            }
            else
            {
                KeyValues.Clear();
                Type = DataObjectType.JalbeVio;
                KeyValues.Add(new B1KeyValueItem { Key = "Key", Type = "b1:string" });
                KeyValues.Add(new B1KeyValueItem { Key = "ObjType", Type = "b1:string" });
                BusinessObject = boType;
            }
        }

        /// <summary>
        /// This overload sets no Type, so the field keeps the enum's default. Because the list
        /// starts empty, the BusinessObject setter leaves it holding only an ObjType entry.
        /// </summary>
        public DataObjectModel(ProcessModel processModel, string boType,string id) : base(processModel,id)
        {
            Init();
            BusinessObject = boType;
        }

        /// <summary>
        /// Every model starts with fresh lists and an item definition whose structure is
        /// "b1:NVDictionary".
        /// </summary>
        void Init()
        {
            m_DataAssociations = new List<DataAssociationModel>();
            m_KeyValues = new B1KeyValueCollection();
            ItemSubjectRef = new ItemDefinitionModel();
            ItemSubjectRef.StructureRef = "b1:NVDictionary";
        }

        /// <summary>
        /// Attached associations are asked to repaint after the base move handling, so their
        /// connector lines follow the moved node.
        /// </summary>
        protected override void NotifyLocationChanged()
        {
            base.NotifyLocationChanged();
            if(DataAssociations!=null)
            {
                foreach (var item in DataAssociations)
                {
                    item.NotifyStatusChangedService.NotifyStatusChanged("OnPaint", null, null);
                }
            }
            
        }

        [Browsable(true)]
        [Editor(typeof(DataObjectKeyValuesEditor), typeof(UITypeEditor))]
        [DisplayName("Customized Field")]
        [Category("Details")]
        [WFXmlElement("items")]
        public B1KeyValueCollection KeyValues
        {
            // Entries whose key is null, empty or whitespace are dropped. Only the first
            // DataOutputAssociationModel found has its assignments rebuilt; the exact-type check
            // skips any subclass.
            set
            {
                m_KeyValues.Clear();
                foreach (var item in value)
                {
                    if(!String.IsNullOrWhiteSpace(item.Key))
                    {
                        m_KeyValues.Add(item);
                    }
                }

                //if KeyValues changed,refresh DataOutputAssociation.
                if (DataAssociations == null || DataAssociations.Count == 0)
                    return;
                foreach (var association in DataAssociations)
                {
                    if (association.GetType() == typeof(DataOutputAssociationModel))
                    {
                        AddDataOutputAssociation((DataOutputAssociationModel)association);
                        break;
                    }
                }

            }
            get
            {
                return m_KeyValues;
            }
        }

        /// <summary>
        /// Reuses the association's existing data output and clears its assignments, or builds a
        /// new output wired to the association and to its target data object. It then adds one
        /// assignment per field, mapping an "out" expression on the output to a "dobj" expression
        /// on the data object. The cast at the reuse branch assumes the source is a
        /// DataOutputModel.
        /// </summary>
        void AddDataOutputAssociation(DataOutputAssociationModel dataOutputAssociationModel)
        {
            DataOutputModel dataOutputModel;
            if (dataOutputAssociationModel.SourceRef != null)
            {
                dataOutputModel = (DataOutputModel)dataOutputAssociationModel.SourceRef;
                dataOutputAssociationModel.Assignments.Clear();
            }
            else
            {
                dataOutputModel = new DataOutputModel();
                dataOutputModel.AssociationRef = dataOutputAssociationModel;
                dataOutputModel.DataObjectRef = dataOutputAssociationModel.TargetRef as DataObjectModel;
                dataOutputAssociationModel.SetSourceNode(dataOutputModel);
            }
            foreach (var item in KeyValues)
            {
                AssignmentModel assignmentModel = new AssignmentModel();
                // The literal "{0}" is passed as an argument, so for key "Key" the result is
                // "{0}.Key": the placeholder survives for ExpressionProvider and later formatting.
                string formatString = string.Format("{0}.{1}", "{0}", item.Key);

                formatString = ExpressionProvider.GetExpression("out", formatString);
                FormalExpressionModel source = new FormalExpressionModel();
                source.Format = formatString;
                source.Ref = dataOutputModel;
                assignmentModel.From = source;

                formatString = string.Format("{0}.{1}", "{0}", item.Key);

                formatString = ExpressionProvider.GetExpression("dobj", formatString);
                FormalExpressionModel target = new FormalExpressionModel();
                target.Format = formatString;
                target.Ref = dataOutputModel.DataObjectRef as DataObjectModel;
                assignmentModel.To = target;


                dataOutputAssociationModel.Assignments.Add(assignmentModel);
            }


        }

        /// <summary>
        /// Returns the live list itself, so callers add and remove associations on it directly. It
        /// is left out of XML output and the property grid.
        /// </summary>
        [WFXmlOutputable(false)]
        [Browsable(false)]
        public List<DataAssociationModel> DataAssociations
        {
            get
            {
                return m_DataAssociations;
            }
        }

        [Category("Details")]
        [Editor(typeof(BusinessObjectSelectorEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        [DisplayName("Business Object")]
        public string BusinessObject
        {
            // After storing the name, each output association whose source is a data node hands it
            // to that node's top parent user task. The ObjType entry is then removed and added
            // again with the key looked up for the new name, so it ends up last in the list.
            set
            {
                m_BusinessObject = value;
                //更新对象绑定对象的任务名称
                foreach (var item in DataAssociations)
                {
                    if (item is DataOutputAssociationModel && (item as DataOutputAssociationModel).SourceRef is DataNodeModel)
                    {
                        UserTaskModel task = (UserTaskModel)((item as DataOutputAssociationModel).SourceRef as DataNodeModel).GetTopParent((item as DataOutputAssociationModel).SourceRef as Collections.IRelationProperty);

                        if (task != null)
                            task.SetBussinessObject(m_BusinessObject);
                    }
                }
                //更新属性框对象类型
                B1KeyValueItem objTypeItem = m_KeyValues.Find(x => x.Key.Equals("ObjType"));
                if (objTypeItem != null)
                {
                    m_KeyValues.Remove(objTypeItem);
                    m_KeyValues.Add(new B1KeyValueItem { Key = "ObjType", Type = "b1:string", Value = DIMetaDataProvider.GetDataObjectKey(this.BusinessObject) });
                }  
                else
                    m_KeyValues.Add(new B1KeyValueItem { Key = "ObjType", Type = "b1:string", Value = DIMetaDataProvider.GetDataObjectKey(this.BusinessObject) });
            }

            // While no name is stored, the name is derived from the ObjType entry's value; if
            // several entries qualify, the last one wins. Assigning through the setter caches the
            // name, and also rewrites ObjType and notifies the tasks. If nothing matches, the
            // getter returns null.
            get
            {
                if (m_BusinessObject == null)
                {
                    if (KeyValues != null)
                    {
                        string bo = String.Empty;
                        foreach (var item in KeyValues)
                        {
                            if (item.Key.Equals("ObjType") && item.Value != null)
                            {
                                bo = DIMetaDataProvider.GetDataObjectName(item.Value);
                            }
                        }
                        if (bo != String.Empty)
                        {
                            this.BusinessObject = bo;
                        }
                    }
                }
                return m_BusinessObject;
            }
        }

        [Browsable(false)]
        public DataStateModel DataState { get; set; }
        [WFXmlAttribute("itemSubjectRef", "StructureRef")]
        [Browsable(false)]
        public ItemDefinitionModel ItemSubjectRef { get; set; }


        [Category("Details")]
        [WFXmlAttribute("type")]
        [Browsable(false)]
        [ModelCustomizeRender("Type", IsNeedRefresh = true)]
        public DataObjectType Type
        {
            // IsB1DataObject on the field list is true only for JalbeVio. The change event carries
            // the old and new type, so the customized renderer can refresh.
            set
            {
                DataObjectType oldType = m_type;

                m_type = value;

                if (m_type == DataObjectType.JalbeVio)
                {
                    m_KeyValues.IsB1DataObject = true;
                }
                else
                {
                    m_KeyValues.IsB1DataObject = false;
                }

                NotifyStatusChangedService.NotifyStatusChanged("DataObjectType", oldType, m_type);
            }

            get
            {
                return m_type;
            }
        }

        [DisplayName("Business Object Key")]
        [Browsable(true)]
        [Category("Details")]
        public String Key
        {
            // Clears the whole list first, so any customized fields are lost. The list is rebuilt
            // as exactly a Key entry holding the value and an ObjType entry computed from the
            // current BusinessObject.
            set
            {
                m_KeyValues.Clear();
                m_key = value;
                m_KeyValues.Add( new B1KeyValueItem { Key = "Key", Type = "b1:string" ,Value=m_key });
                m_KeyValues.Add(new B1KeyValueItem { Key = "ObjType", Type = "b1:string", Value = DIMetaDataProvider.GetDataObjectKey(this.BusinessObject) });

            }

            // A stored key wins. Otherwise the value of the first "Key" entry is returned, and
            // String.Empty when there is none.
            get
            {
                if (m_key != String.Empty)
                {
                    return m_key;
                }
                foreach (var item in m_KeyValues)
                {
                    if (item.Key.Equals("Key"))
                    {
                        return item.Value;
                    }
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// Customized objects show the free-form field list. JalbeVio objects show the business
        /// object and key instead.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties()
        {
            // Row visibility is set before base.GetProperties builds the descriptors, so the
            // returned collection already reflects the current Type.
            if (m_type == DataObjectType.Customized)
            {
                this.ShowProperty("KeyValues", true);
                this.ModifyDisplayName("KeyValues", "Customized Fields");
                this.ShowProperty("BusinessObject", false);
                this.ShowProperty("Key", false);
            }
            else
            {
                this.ShowProperty("KeyValues", false);
                this.ShowProperty("BusinessObject", true);
                this.ShowProperty("Key", true);
            }
            return base.GetProperties();
        }

        /// <summary>
        /// Forwards to the BaseModel overload after casting to DataObjectModel.
        /// </summary>
        public void CopyTo(ItemAwareElementModel model)
        {
            CopyTo((BaseModel)(model as DataObjectModel));
        }
        /// <summary>
        /// The ILinkNodeModel link-line hooks are left empty, so adding or removing lines through
        /// them changes nothing on a data object.
        /// </summary>
        public void AddIncomingLinkLine(ILinkLineModel incomingLine)
        {
            
        }

        public void RemoveIncomingLinkLine()
        {
           
        }

        public void AddOutgoingLinkLine(ILinkLineModel outgoingLine)
        {
            
        }

        public void RemoveOutgoingLinkLine()
        {
           
        }

        public void AddUndirectionLinkLine(ILinkLineModel line)
        {
           
        }

        public void RemoveUndirectionLinkLine()
        {
           
        }

      

        /// <summary>
        /// Re-sends the current type as both old and new value, so listeners draw the node for its
        /// type after defaults are applied.
        /// </summary>
        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            NotifyStatusChanged("DataObjectType",Type.ToString (),Type.ToString ());
        }
    }

    /// <summary>
    /// A flow element that only points at a DataObjectModel; its OnInit override does no
    /// initialization of its own.
    /// </summary>
    public class DataObjectReference : FlowElementModel
    {
        public override void OnInit()
        {
        }

        public DataObjectModel DataObjectRef { set; get; }
    }

    [WFXmlNode("dataOutputAssociation")]
    public class DataOutputAssociationModel:DataAssociationModel 
    {
        public DataOutputAssociationModel(ProcessModel processModel) : base(processModel)
        {
        }

        public DataOutputAssociationModel(ProcessModel processModel,string id) : base(processModel,id)
        {
        }

        /// <summary>
        /// Only the data object is wired, as the target. The source data output is created later by
        /// DataObjectModel when its field list is written.
        /// </summary>
        public DataOutputAssociationModel(ProcessModel processModel, ActivityModel incomingNodeModel, DataObjectModel outgoingNodeModel, List<Point> points)
            : this(processModel)
        {
            SetTargetNode(outgoingNodeModel);
            Points = points;
        }

        public DataOutputAssociationModel(ProcessModel processModel, ActivityModel incomingNodeModel, DataObjectModel outgoingNodeModel, List<Point> points, string id)
            : this(processModel,id)
        {
            SetTargetNode(outgoingNodeModel);
            Points = points;
        }

        public override BaseModel Copy()
        {
            var h = new DataOutputAssociationModel(m_processModel);
            return h;
        }
    }

    [WFXmlNode("dataOutput")]
    public class DataOutputModel : DataNodeModel
    {
        /// <summary>
        /// WFID, name, association, data object and state are shared references; only
        /// ItemSubjectRef is duplicated through its own Copy.
        /// </summary>
        public override Core.Model.BaseModel Copy()
        {
            return new DataOutputModel{WFID = WFID,AssociationRef = AssociationRef,DataObjectRef = DataObjectRef,Name = Name,DataState = DataState,ItemSubjectRef= ItemSubjectRef.Copy() as ItemDefinitionModel};
        }
    }

    /// <summary>
    /// Abstract base for data states; it adds only a name that defaults to empty and is serialized
    /// as the "name" attribute.
    /// </summary>
    public abstract class DataStateModel:BaseElementModel
    {
        private string m_Name = string.Empty;

        [Browsable(true)]
        [Category("General")]
        [WFXmlAttribute("name")]
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
