/*
 * Connects flow models to flow nodes in both directions. The node lists the flow as incoming or
 * outgoing, and the flow records the node as its target or source. SetElementLinkCommand makes
 * both connections on execute and undoes both on undo, and RemoveElementLinkCommand is its exact
 * inverse. Updating the node and the flow in the same step keeps the two sides consistent. The
 * remove and update contexts decide which of the two flow IDs is set.
 */
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Framework.Env;
using System.Windows;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Workflow.Commands
{
    public class SetElementLinkCommand : ModelCommand
    {
        /// <summary>
        /// 目标ID
        /// </summary>
        public string TargetID { get; set; }

        /// <summary>
        /// When set, TargetID becomes the target node of this flow and the flow joins the node's
        /// incoming list. OutgoingModelID does the same for the source side and the outgoing list.
        /// </summary>
        public string IncomingModelID { get; set; }

        public string OutgoingModelID { get; set; }

        protected override void OnExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;

            // TargetID must resolve to a FlowNodeModel, and each flow ID to a FlowModel. Otherwise
            // a cast yields null and the following call throws.
            var targetModel = viewModel.GetModel(TargetID) as FlowNodeModel;

            if (IncomingModelID != null)
            {
                var flow = viewModel.GetModel(IncomingModelID) as FlowModel;
                targetModel.AddIncomingFlow(flow);

                // The flow's target is set right after the node's incoming list, so neither side
                // refers to the other alone.
                flow.SetTargetNode(targetModel);
            }

            if (OutgoingModelID != null)
            {
                var flow = viewModel.GetModel(OutgoingModelID) as FlowModel;
                targetModel.AddOutgoingFlow(flow);

                flow.SetSourceNode(targetModel);
            }
        }

        protected override void OnUnDoExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;

            var targetModel = viewModel.GetModel(TargetID) as FlowNodeModel;

            if (IncomingModelID != null)
            {
                var flow = viewModel.GetModel(IncomingModelID) as FlowModel;
                targetModel.RemoveIncomingFlow(flow);

                // Undo clears the flow's target node as well as dropping it from the node's
                // incoming list.
                flow.RemoveTargetNode();
            }

            if (OutgoingModelID != null)
            {
                var flow = viewModel.GetModel(OutgoingModelID) as FlowModel;
                targetModel.RemoveOutgoingFlow(flow);

                flow.RemoveSourceNode();
            }
        }
    }

    /// <summary>
    /// Derives from SetElementLinkCommand, so the contexts must test for this type before the base
    /// type or it would be handled as a set command.
    /// </summary>
    public sealed class RemoveElementLinkCommand : SetElementLinkCommand
    {
        protected override void OnExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;

            var targetModel = viewModel.GetModel(TargetID) as FlowNodeModel;

            // Detaching clears the flow's end reference as well, leaving it with no target or
            // source node until undo restores it.
            if (IncomingModelID != null)
            {
                var flow = viewModel.GetModel(IncomingModelID) as FlowModel;
                targetModel.RemoveIncomingFlow(flow);

                flow.RemoveTargetNode();
            }

            if (OutgoingModelID != null)
            {
                var flow = viewModel.GetModel(OutgoingModelID) as FlowModel;
                targetModel.RemoveOutgoingFlow(flow);

                flow.RemoveSourceNode();
            }
        }

        protected override void OnUnDoExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;

            var targetModel = viewModel.GetModel(TargetID) as FlowNodeModel;

            if (IncomingModelID != null)
            {
                var flow = viewModel.GetModel(IncomingModelID) as FlowModel;
                // Undo restores both the node's list entry and the flow's end reference, taking
                // the node from TargetID again.
                targetModel.AddIncomingFlow(flow);

                flow.SetTargetNode(targetModel);
            }

            if (OutgoingModelID != null)
            {
                var flow = viewModel.GetModel(OutgoingModelID) as FlowModel;
                targetModel.AddOutgoingFlow(flow);

                flow.SetSourceNode(targetModel);
            }
        }
    }
}
