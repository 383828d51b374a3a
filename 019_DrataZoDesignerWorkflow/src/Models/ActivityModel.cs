/*
 * Base for activity nodes. It wires data associations between the activity, the data inputs and
 * outputs of its IO specification, and the data objects. Adding an input association creates a
 * DataInputModel tied to the source data object, builds one assignment per data-object key, raises
 * a notification, and registers the connections with the owning ProcessModel. Removal undoes the
 * same steps. Init creates the IOSpecification and both association collections; the association
 * methods depend on them, so the constructors call Init.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Workflow.Serializer;
using System.ComponentModel;
using System.Drawing.Design;
using System.Design;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Collections;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Workflow.Editors;
using B1.Extension.Data;
using DrataZo.Designer.Workflow.Resources.Globalization;
namespace DrataZo.Designer.Workflow.Models
{
    public abstract class ActivityModel : FlowNodeModel
    {
        /// <summary>
        /// Init runs after the base constructors, so any IOSpecification that an OnInit override
        /// set during base construction is replaced here.
        /// </summary>
        public ActivityModel(ProcessModel processModel) : base(processModel) { Init(); }
        public ActivityModel(ProcessModel processModel, string id) : base(processModel, id) { Init(); }

        #region 属性值
        /// <summary>
        /// Stays null unless a subclass assigns it; ManualTaskModel sets it in OnInit.
        /// </summary>
        [Browsable(false)]
        [WFXmlElement("potentialOwner")]
        public ResourceRoleModel ResourceRole { get; set; }

        /// <summary>
        /// Edited in the property grid through IOSpecificationEditor and serialized as the
        /// ioSpecification element.
        /// </summary>
        [Browsable(true)]
        [Category("Data")]
        [Editor(typeof(IOSpecificationEditor), typeof(UITypeEditor))]
        [WFXmlElement("ioSpecification")]
        [DisplayName("Input Object")]
        public InputOutputSpecificationModel IOSpecification { get; set; }
        /// <summary>
        /// A view onto IOSpecification.DataInputs rather than a separate list. It is excluded from
        /// output because ioSpecification already carries the inputs, and it throws if
        /// IOSpecification is null.
        /// </summary>
        [Browsable(false)] 
        [Category("Data")]
        [WFXmlOutputable(false)] 
        public WFCollection<DataInputModel> DataInputs
        {
            get
            {
                return IOSpecification.DataInputs;
            }
        }
        [Browsable(false)]
        [Category("Data")]
        [WFXmlOutputable(false)]
        public WFCollection<DataOutputModel> DataOutputs
        {
            get
            {
                return IOSpecification.DataOutputs;
            }
        }
        /// <summary>
        /// 关联方式常用的 
        /// </summary>

        public void AddDataInputAssociation(DataInputAssociationModel dataInputAssociationModel)
        {
            // Does nothing when the collections do not exist yet, that is, before Init has run.
            if (m_DataInputAssociations != null)
            {
                DataInputModel dataInput = new DataInputModel();
                // User and script tasks type the new input with a fixed structure reference; other
                // activities keep the default ItemSubjectRef.
                if ((this is UserTaskModel||this is ScriptTaskModel))
                {
                    dataInput.ItemSubjectRef.StructureRef = "b1:UserTaskInput";
                }
                dataInput.AssociationRef = dataInputAssociationModel;
                // The source must be a DataObjectModel; otherwise the cast yields null, and
                // reading KeyValues below throws.
                dataInput.DataObjectRef = dataInputAssociationModel.SourceRef as DataObjectModel;
                DataInputs.Add(dataInput);
                m_DataInputAssociations.Add(dataInputAssociationModel);
                // Points the association's target at the newly created data input rather than at
                // the activity.
                dataInputAssociationModel.SetTargetNode(dataInput);
                // Builds one assignment per key of the data object, each one mapping the object's
                // field to the matching field of the input.
                foreach (var item in dataInput.DataObjectRef.KeyValues)
                {
                    var dataInputAssignment = new AssignmentModel();
                    // Formatting "{0}.{1}" with a literal "{0}" keeps the placeholder, so key
                    // Amount gives "{0}.Amount". That string is passed to ExpressionProvider with
                    // the dobj prefix, and its Ref is the data object.
                    string str = string.Format("{0}.{1}", "{0}", item.Key);
                    str = ExpressionProvider.GetExpression("dobj", str);
                    dataInputAssignment.From = new FormalExpressionModel { Format = str, Ref = dataInput.DataObjectRef }; ;
                    str = string.Format("{0}.{1}", "{0}", item.Key);
                    str = ExpressionProvider.GetExpression("in", str);
                    dataInputAssignment.To = new FormalExpressionModel { Format = str, Ref = dataInput };
                    dataInputAssociationModel.Assignments.Add(dataInputAssignment);
                }
                // Listeners hear of the association first; then the process model records the
                // association as incoming to this activity and as outgoing to the data input.
                NotifyStatusChangedService.NotifyStatusChanged("AddAssociation", null, dataInputAssociationModel);
                m_processModel.AddIncomingConnection(this, dataInputAssociationModel);
                m_processModel.AddOutgoingConnection(dataInputAssociationModel, dataInput);
            }


        }
        public void RemoveDataInputAssociation(DataInputAssociationModel dataInputAssociationModel)
        {
            if (m_DataInputAssociations != null)
            {
                // Finds the data input whose AssociationRef has this association's ID; a linear
                // search that stops at the first match.
                DataInputModel dataInput = null;
                foreach (var item in this.DataInputs)
                {
                    if (item.AssociationRef.ID == dataInputAssociationModel.ID)
                    {
                        dataInput = item;
                        break;
                    }
                }
                if (dataInput != null)
                {
                    // Unlinks the data object before dropping the input from both the data input
                    // list and the input set, so that neither list keeps a reference to it.
                    dataInput.DataObjectRef = null;
                    DataInputs.Remove(dataInput);
                    IOSpecification.InputSet.DataInputRefs.Remove(dataInput);
                }
                // The association is removed and unhooked even when no data input matched.
                m_DataInputAssociations.Remove(dataInputAssociationModel);
                dataInputAssociationModel.RemoveTargetNode();
                NotifyStatusChangedService.NotifyStatusChanged("RemoveAssociation", null, dataInputAssociationModel);
                // When no input matched, dataInput is null and is still passed on for the outgoing connection.
                m_processModel.RemoveIncomingConnection(dataInputAssociationModel, this);
                m_processModel.RemoveOutgoingConnection(dataInputAssociationModel, dataInput);
            }
        }


        /// <summary>
        /// Returns the live collection; adding to it directly skips the data output, the
        /// assignments and the connection wiring done by AddDataOutputAssociation.
        /// </summary>
        [WFXmlElement("dataOutputAssociation")]
        [Browsable(false)]
        public WFCollection<DataOutputAssociationModel> DataOutputAssociations { get { return m_DataOutputAssociations; } }

        [WFXmlElement("dataInputAssociation")]
        [Browsable(false)]
        public WFCollection<DataInputAssociationModel> DataInputAssociations { get { return m_DataInputAssociations; } }

        /// <summary>
        /// Owned by this activity: Init creates both collections with this as their owner, and they
        /// stay null until then.
        /// </summary>
        WFCollection<DataInputAssociationModel> m_DataInputAssociations;
        WFCollection<DataOutputAssociationModel> m_DataOutputAssociations;
        /// <summary>
        /// Gets or sets duration.
        /// </summary>
        [Browsable(true)]//作为属性显示
        [WFXmlAttribute("duration")]
        [Category("Details")]
        public string Duration
        {
            get
            {
                return m_Duration;
            }
            set
            {
                m_Duration = value;
            }
        }
        /// <summary>
        /// Passed through as free text with no format check, and serialized as the duration
        /// attribute.
        /// </summary>
        string m_Duration;

        public void AddDataOutputAssociation(DataOutputAssociationModel dataOutputAssociationModel)
        {
            // Mirrors AddDataInputAssociation in the other direction. The association's TargetRef
            // must be a DataObjectModel, and the assignments copy from the output's fields into
            // the data object's fields.
            if (m_DataOutputAssociations != null)
            {
                DataOutputModel dataOutput = new DataOutputModel();
                if ((this is UserTaskModel ||this is ScriptTaskModel))
                {
                    dataOutput.ItemSubjectRef.StructureRef = "b1:UserTaskOutput";
                }
                dataOutput.AssociationRef = dataOutputAssociationModel;
                dataOutput.DataObjectRef = dataOutputAssociationModel.TargetRef as DataObjectModel;
                DataOutputs.Add(dataOutput);
                m_DataOutputAssociations.Add(dataOutputAssociationModel);
                dataOutputAssociationModel.SetSourceNode(dataOutput);
                foreach (var item in dataOutput.DataObjectRef.KeyValues)
                {
                    var dataOutputAssignment = new AssignmentModel();
                    string str = string.Format("{0}.{1}", "{0}", item.Key);
                    str = ExpressionProvider.GetExpression("out", str);
                    dataOutputAssignment.From = new FormalExpressionModel { Format = str, Ref = dataOutput };
                    str = string.Format("{0}.{1}", "{0}", item.Key);
                    str = ExpressionProvider.GetExpression("dobj", str);
                    dataOutputAssignment.To = new FormalExpressionModel { Format = str, Ref = dataOutput.DataObjectRef };
                    dataOutputAssociationModel.Assignments.Add(dataOutputAssignment);
                }
                NotifyStatusChangedService.NotifyStatusChanged("AddAssociation", null, dataOutputAssociationModel);
                // The association is recorded as outgoing from this activity and incoming to the
                // new data output.
                m_processModel.AddOutgoingConnection(this, dataOutputAssociationModel);
                m_processModel.AddIncomingConnection(dataOutput, dataOutputAssociationModel);
            }
        }
        public void RemoveDataOutputAssociation(DataOutputAssociationModel dataOutputAssociationModel)
        {
            // Mirrors RemoveDataInputAssociation: it finds the output by association ID, unlinks
            // it from the output lists, and then removes the association and its connections.
            if (m_DataOutputAssociations != null)
            {
                DataOutputModel dataOutput = null;
                foreach (var item in this.DataOutputs)
                {
                    if (item.AssociationRef.ID == dataOutputAssociationModel.ID)
                    {
                        dataOutput = item;
                        break;
                    }
                }
                if (dataOutput != null)
                {
                    dataOutput.DataObjectRef = null;
                    DataOutputs.Remove(dataOutput);
                    // Also removed from the output set, so that OutputSet does not keep referring
                    // to the discarded output.
                    IOSpecification.OutputSet.DataOutputRefs.Remove(dataOutput);
                }
                m_DataOutputAssociations.Remove(dataOutputAssociationModel);
                dataOutputAssociationModel.RemoveSourceNode();
                NotifyStatusChangedService.NotifyStatusChanged("RemoveAssociation", null, dataOutputAssociationModel);
                m_processModel.RemoveOutgoingConnection(this, dataOutputAssociationModel);
                m_processModel.RemoveIncomingConnection(dataOutputAssociationModel, dataOutput);
            }

        }

        public void AddDataAssociation(DataAssociationModel model)
        {
            // Anything that is not an input association goes to the output path; a model that is
            // neither kind reaches it as null from the as-cast.
            if (model is DataInputAssociationModel)
            {
                AddDataInputAssociation(model as DataInputAssociationModel);
            }
            else
            {
                AddDataOutputAssociation(model as DataOutputAssociationModel);
            }
        }

        /// <summary>
        /// Records the association and nothing else: no notification, no assignments and no
        /// process-model connections are made, so those links must already exist.
        /// </summary>
        public void LoadDataAssociation(DataAssociationModel model)
        {
            //不会创建新的DataInput模型对象和对应的关系
            if (model is DataInputAssociationModel)
            {
                m_DataInputAssociations.Add(model as DataInputAssociationModel);
            }
            else
            {
                m_DataOutputAssociations.Add(model as DataOutputAssociationModel);
            }
        }

        public void RemoveDataAssociation(DataAssociationModel model)
        {
            if (model is DataInputAssociationModel)
            {
                RemoveDataInputAssociation(model as DataInputAssociationModel);
            }
            else
            {
                RemoveDataOutputAssociation(model as DataOutputAssociationModel);
            }
        }

        #endregion

        /// <summary>
        /// Public and repeatable; each call replaces IOSpecification and both association
        /// collections with new, empty instances.
        /// </summary>
        public void Init()
        {
            IOSpecification = new InputOutputSpecificationModel(this);
            m_DataInputAssociations = new WFCollection<DataInputAssociationModel>(this);
            m_DataOutputAssociations = new WFCollection<DataOutputAssociationModel>(this);
        }

        /// <summary>
        /// After the base class repaints the sequence flows, each attached data association is
        /// asked to repaint so its line follows the moved node.
        /// </summary>
        protected override void NotifyLocationChanged()
        {
            base.NotifyLocationChanged();
            foreach (var sm in this.m_DataOutputAssociations)
            {
                sm.NotifyStatusChangedService.NotifyStatusChanged("OnPaint", null, null);
            }
            foreach (var sm in this.m_DataInputAssociations)
            {
                sm.NotifyStatusChangedService.NotifyStatusChanged("OnPaint", null, null);
            }
        }
    }
}
