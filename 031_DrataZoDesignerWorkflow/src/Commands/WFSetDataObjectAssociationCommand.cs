/*
 * Commands that add a data association to a data object model or take it away, with both addressed
 * by ID through the active view model. The remove subclass drops the association from the object's
 * DataAssociations on execute and puts it back on undo. The update commands' contexts fill
 * TargetID and AssociationID before these commands run.
 */
using System.Collections.Generic;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Workflow.Commands
{
    public class SetDataObjectAssociationCommand : ModelCommand
    {
        /// <summary>
        /// 图形所依附的元素.
        /// </summary>
        public string TargetID { get; set; }

        /// <summary>
        /// ID of the association model; the update contexts fill it with the link's ID.
        /// </summary>
        public string AssociationID { get; set; }

        protected override void OnExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;
            var dataObjectModel = viewModel.GetModel(this.TargetID);
            var dataAssociationModel = viewModel.GetModel(this.AssociationID);
        }

        protected override void OnUnDoExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;
            var dataObjectModel = viewModel.GetModel(this.TargetID);
            var dataAssociationModel = viewModel.GetModel(this.AssociationID);
        }
    }

    public sealed class RemoveDataObjectAssociationCommand : SetDataObjectAssociationCommand 
    {
        protected override void OnExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;
            // TargetID must resolve to a DataObjectModel; any other model gives null from the
            // cast, and the Remove call below then throws.
            var dataObjectModel = viewModel.GetModel(this.TargetID) as DataObjectModel;
            var dataAssociationModel = viewModel.GetModel(this.AssociationID) as DataAssociationModel;
            dataObjectModel.DataAssociations.Remove(dataAssociationModel);
        }

        protected override void OnUnDoExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;
            var dataObjectModel = viewModel.GetModel(this.TargetID) as DataObjectModel;
            var dataAssociationModel = viewModel.GetModel(this.AssociationID) as DataAssociationModel;
            // Undo re-adds the same association instance looked up again by ID, so the model must
            // still be registered in the view model.
            dataObjectModel.DataAssociations.Add(dataAssociationModel);
        }

    }
}
