/*
 * Attaches data input and output association models to an activity, or detaches them, with undo.
 * SetElementAssociationCommand adds on execute and removes on undo, and
 * RemoveElementAssociationCommand does the reverse. Both resolve every ID through the active view
 * model each time they run. Each association ID is acted on only when it is non-null, so one
 * command can handle an input association, an output association, or both.
 */
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Workflow.Commands
{
    public class SetElementAssociationCommand : ModelCommand
    {
        /// <summary>
        /// 图形所依附的元素.
        /// </summary>
        public string TargetID { get; set; }

        /// <summary>
        /// Looked up and cast to DataInputAssociationModel, so this holds an association model's
        /// ID, not an element's. OutgoingElementID likewise holds a DataOutputAssociationModel ID.
        /// </summary>
        public string IncomingElementID { get; set; }

        public string OutgoingElementID { get; set; }

        protected override void OnExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;

            // TargetID must resolve to an ActivityModel. Any other type yields null, and the first
            // add or remove call then throws; if both association IDs are null, the target is
            // never used.
            var targetModel = viewModel.GetModel(TargetID) as ActivityModel;

            // A null ID skips that side entirely. The update contexts set only IncomingElementID,
            // so the output branch does nothing for them.
            if (IncomingElementID != null)
            {
                var input = viewModel.GetModel(IncomingElementID) as DataInputAssociationModel;
                targetModel.AddDataInputAssociation(input);
            }

            if (OutgoingElementID != null)
            {
                var output = viewModel.GetModel(OutgoingElementID) as DataOutputAssociationModel;
                targetModel.AddDataOutputAssociation(output);
            }
        }

        protected override void OnUnDoExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;

            var targetModel = viewModel.GetModel(TargetID) as ActivityModel;

            if (IncomingElementID != null)
            {
                var input = viewModel.GetModel(IncomingElementID) as DataInputAssociationModel;
                targetModel.RemoveDataInputAssociation(input);
            }

            if (OutgoingElementID != null)
            {
                var output = viewModel.GetModel(OutgoingElementID) as DataOutputAssociationModel;
                targetModel.RemoveDataOutputAssociation(output);
            }
        }
    }

    public sealed class RemoveElementAssociationCommand : SetElementAssociationCommand 
    {
        /// <summary>
        /// Mirrors the base command: execute removes what the base adds, and undo adds it back
        /// through the same ActivityModel methods.
        /// </summary>
        protected override void OnExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;

            var targetModel = viewModel.GetModel(TargetID) as ActivityModel;

            if (IncomingElementID != null)
            {
                var input = viewModel.GetModel(IncomingElementID) as DataInputAssociationModel;
                targetModel.RemoveDataInputAssociation(input);
            }

            if (OutgoingElementID != null)
            {
                var output = viewModel.GetModel(OutgoingElementID) as DataOutputAssociationModel;
                targetModel.RemoveDataOutputAssociation(output);
            }
        }

        /// <summary>
        /// Undo re-attaches the associations by ID, so they must still be registered in the active
        /// view model.
        /// </summary>
        protected override void OnUnDoExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;

            var targetModel = viewModel.GetModel(TargetID) as ActivityModel;

            if (IncomingElementID != null)
            {
                var input = viewModel.GetModel(IncomingElementID) as DataInputAssociationModel;
                targetModel.AddDataInputAssociation(input);
            }

            if (OutgoingElementID != null)
            {
                var output = viewModel.GetModel(OutgoingElementID) as DataOutputAssociationModel;
                targetModel.AddDataOutputAssociation(output);
            }
        }
    }
}
