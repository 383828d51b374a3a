/*
 * Detaches a data association from the data object and the activity at its two ends, and restores
 * it on undo. The association and both its ends are looked up only on the first execute and then
 * kept, so later executes and undos act on those same objects. An output association runs from an
 * activity's data output to a data object, and an input association runs from a data object to an
 * activity's data input.
 */
using System.Collections.Generic;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Collections;

namespace DrataZo.Designer.Workflow.Commands
{
    /// <summary>
    /// 用于把Link相关信息向Model之间的UnLink的Command
    /// </summary>
    public class UnLinkAssociationModelCommand : ModelCommand
    {
        /// <summary>
        /// Cleared after the first lookup, so repeated executes skip it.
        /// </summary>
        private bool IsFirstExec = true;
        private ItemAwareElementModel SourceRef { get; set; }
        private ItemAwareElementModel TargetRef { get; set; }
        private FlowNodeModel ElementNode { get; set; }
        private DataAssociationModel Model { get; set; }
        public string ModelID { get; set; }

        protected override void OnExecute()
        {
            if (this.IsFirstExec)
            {
                this.Model = CurrentViewModel.GetModel(this.ModelID) as DataAssociationModel;
                this.SourceRef = Model.SourceRef;
                this.TargetRef = Model.TargetRef;
                this.IsFirstExec = false;
            }

            if (this.Model is DataOutputAssociationModel)
            {
                DataObjectModel target = this.TargetRef as DataObjectModel;
                target.DataAssociations.Remove(this.Model);
                // The activity is found from the data output through GetSelfTopParent. When that
                // is not a FlowNodeModel, only the data object's list is changed.
                BaseElementModel ownerElement = (this.SourceRef as BaseElementModel).GetSelfTopParent() as BaseElementModel;

                if (ownerElement is FlowNodeModel)
                {
                    FlowNodeModel flowNode = ownerElement as FlowNodeModel;
                    (flowNode as ActivityModel).RemoveDataOutputAssociation(this.Model as DataOutputAssociationModel);
                }

            }
            else if (this.Model is DataInputAssociationModel)
            {
                DataObjectModel source = this.SourceRef as DataObjectModel;
                source.DataAssociations.Remove(this.Model);
                // Same as the output case, with the data input as the starting point.
                BaseElementModel ownerElement = (this.TargetRef as BaseElementModel).GetSelfTopParent() as BaseElementModel;

                if (ownerElement is FlowNodeModel)
                {
                    FlowNodeModel flowNode = ownerElement as FlowNodeModel;
                    (flowNode as ActivityModel).RemoveDataInputAssociation(this.Model as DataInputAssociationModel);
                }

            }
        }

        //上一次过程
        protected override void OnUnDoExecute()
        {
            // Undo climbs three ParentProperty levels from the data output instead of calling
            // GetSelfTopParent. It re-adds the association to the data object and the activity,
            // and also adds the data output to the activity's DataOutputs.
            if (this.Model is DataOutputAssociationModel)
            {
                var node = (this.SourceRef as IRelationProperty).ParentProperty.ParentProperty.ParentProperty as FlowNodeModel;
                var target = this.TargetRef as DataObjectModel;
                target.DataAssociations.Add(this.Model);
                (node as ActivityModel).AddDataOutputAssociation(this.Model as DataOutputAssociationModel);
                (node as ActivityModel).DataOutputs.Add(this.SourceRef as DataOutputModel);
            }
            else if (this.Model is DataInputAssociationModel)
            {
                // The input case climbs from the data input and adds it to the activity's
                // DataInputs.
                FlowNodeModel node = (this.TargetRef as IRelationProperty).ParentProperty.ParentProperty.ParentProperty as FlowNodeModel;
                DataObjectModel source = this.SourceRef as DataObjectModel;
                source.DataAssociations.Add(this.Model);
                (node as ActivityModel).AddDataInputAssociation(this.Model as DataInputAssociationModel);
                (node as ActivityModel).DataInputs.Add(this.TargetRef as DataInputModel);
            }
        }
    }
}
