/*
 * Models a data association: a link line between two data-aware ends that also carries a list of
 * assignments and a list of waypoints. SetSourceNode and SetTargetNode record each end and
 * register the association with an end that is a data object. They hook data inputs and outputs
 * into their activity's input or output set and pass a user task's business object to a linked
 * data object. RemoveSourceNode and RemoveTargetNode undo the data-object registration, and the ID
 * getters report each end's ID for the link-line interface.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using System.Drawing;
using System.ComponentModel;
using DrataZo.Designer.Workflow.Collections;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Models
{
    public abstract class DataAssociationModel : FlowElementModel, ILinkLineModel
    {
        /// <summary>
        /// Set only by SetSourceNode and SetTargetNode and cleared by the Remove methods; the
        /// public properties are read-only.
        /// </summary>
        private ItemAwareElementModel m_SourceRef;
        private ItemAwareElementModel m_TargetRef;
        private List<AssignmentModel> m_Assignments;
        public DataAssociationModel(ProcessModel processModel, string id)
            : base(processModel, id)
        {
            m_Assignments = new List<AssignmentModel>();
        }

        public DataAssociationModel(ProcessModel processModel)
            : base(processModel)
        {
            m_Assignments = new List<AssignmentModel>();
        }

        [Browsable(false)]
        [WFXmlElement("sourceRef")]
        [WFXmlNode("sourceRef", "WFID", "", "")]
        public ItemAwareElementModel SourceRef
        {
            get { return m_SourceRef; }
        }

        [WFXmlNode("targetRef", "WFID", "", "")]
        [WFXmlElement("targetRef")]
        [Browsable(false)]
        public ItemAwareElementModel TargetRef
        {
            get { return m_TargetRef; }
        }

        [Browsable(false)]
        [WFXmlElement("assignment")]
        public List<AssignmentModel> Assignments
        {
            get { return this.m_Assignments; }
        }

        public override void Refresh()
        {
            base.Refresh();
            // Assigning Points to itself runs the setter, which raises a WayPoints notification
            // even though the list is unchanged.
            Points = Points;
        }

        public override void CopyTo(BaseModel m)
        {
            base.CopyTo(m);
            // Assignment copies are appended to the target's list; the source and target ends are
            // not copied here.
            foreach (AssignmentModel assignmentModel in Assignments)
            {
                (m as DataAssociationModel).Assignments.Add(assignmentModel.Copy() as AssignmentModel);
            }
        }

        #region Implement ILinkLine

        private List<Point> m_points;
        [Browsable(false)]
        public List<Point> Points
        {
            get
            {
                return m_points;
            }
            set
            {
                // Unlike the name setters in other models, this notifies on every set, including
                // one that assigns the same list.
                object oldPoints = m_points;
                
                m_points = value;

                this.NotifyStatusChangedService.NotifyStatusChanged("WayPoints", oldPoints, value);
            }
        }

        public void SetSourceNode(ILinkNodeModel sourceNode)
        {
            // The as-cast leaves the end null when the node is not an ItemAwareElementModel.
            m_SourceRef = sourceNode as ItemAwareElementModel;
            if (sourceNode is DataObjectModel)
            {
                (sourceNode as DataObjectModel).DataAssociations.Add(this);
            }
            AddToCollection(sourceNode);
            if (sourceNode is DataObjectModel)
            {
                // The business object comes from the top parent of the opposite end, whatever
                // TargetRef holds at this moment. It is copied only when that parent is a
                // UserTaskModel.
                IRelationProperty parent = GetTopParent(TargetRef as IRelationProperty);
                if (parent != null && parent is UserTaskModel)
                {
                    (sourceNode as DataObjectModel).BusinessObject = (parent as UserTaskModel).BusinessObject;
                }
            }
        }

        /// <summary>
        /// Mirror of SetSourceNode with the roles swapped: the business object is looked up from
        /// the top parent of SourceRef.
        /// </summary>
        public void SetTargetNode(ILinkNodeModel targetNode)
        {
            m_TargetRef = targetNode as ItemAwareElementModel;
            if (targetNode is DataObjectModel)
            {
                (targetNode as DataObjectModel).DataAssociations.Add(this);
            }
            AddToCollection(targetNode);
            if (targetNode is DataObjectModel)
            {
                IRelationProperty parent = GetTopParent(SourceRef as IRelationProperty);
                if (parent != null && parent is UserTaskModel)
                {
                    (targetNode as DataObjectModel).BusinessObject = (parent as UserTaskModel).BusinessObject;
                }
            }
        }

        /// <summary>
        /// Handles only data nodes. A data input whose top parent is an activity is added to that
        /// activity's input set, and a data output to its output set. Under a user or script task
        /// the node's structure reference is also set to the input or output type. Every data node,
        /// with or without an activity parent, gets this association as its AssociationRef.
        /// </summary>
        private void AddToCollection(ILinkNodeModel nodeModel)
        {
            if (nodeModel is DataNodeModel)
            {
                IRelationProperty parent = null;
                if(nodeModel is IRelationProperty)
                    parent = GetTopParent(nodeModel as IRelationProperty);
                if (parent != null && parent is ActivityModel)
                {
                    if (nodeModel is DataInputModel)
                    {
                        (parent as ActivityModel).IOSpecification.InputSet.DataInputRefs.Add(nodeModel as DataInputModel);
                    }
                    else if (nodeModel is DataOutputModel)
                    {
                        (parent as ActivityModel).IOSpecification.OutputSet.DataOutputRefs.Add(nodeModel as DataOutputModel);
                    }
                    if (parent is UserTaskModel||parent is ScriptTaskModel)
                    {
                        if (nodeModel is DataInputModel)
                        {
                            (nodeModel as DataNodeModel).ItemSubjectRef.StructureRef = "b1:UserTaskInput";
                        }
                        else if (nodeModel is DataOutputModel)
                        {
                            (nodeModel as DataNodeModel).ItemSubjectRef.StructureRef = "b1:UserTaskOutput";

                        }
                    }
                }
                (nodeModel as DataNodeModel).AssociationRef = this;
            }
        }


        public void RemoveSourceNode()
        {
            // Undoes only the data-object registration made when the end was set.
            if (SourceRef is DataObjectModel)
            {
                (SourceRef as DataObjectModel).DataAssociations.Remove(this);
            }
            m_SourceRef = null;
        }

        public void RemoveTargetNode()
        {
            if (TargetRef is DataObjectModel)
            {
                (TargetRef as DataObjectModel).DataAssociations.Remove(this);
            }
            m_TargetRef = null;
        }

        public string GetLinkLineModelID()
        {
            return ID;
        }

        public string GetTargetNodeModelID()
        {
            // A flow element end reports its own ID. Any other end reports the ID of the element
            // three ParentProperty steps above it, and an unset end gives an empty string.
            if (TargetRef != null)
            {
                if (TargetRef is FlowElementModel)
                {
                    return (TargetRef as BaseModel).ID;
                }
                else
                {
                    return ((TargetRef as IRelationProperty).ParentProperty.ParentProperty.ParentProperty as BaseModel).ID;
                }
            }
            return string.Empty;

        }

        public string GetSourceNodeModelID()
        {
            // Same rule as GetTargetNodeModelID, applied to the source end.
            if (SourceRef != null)
            {
                if (SourceRef is FlowElementModel)
                {
                    return (SourceRef as BaseModel).ID;
                }
                else
                {
                    return ((SourceRef as IRelationProperty).ParentProperty.ParentProperty.ParentProperty as BaseModel).ID;
                }
            }
            return string.Empty;
        }

        #endregion
    }
}
