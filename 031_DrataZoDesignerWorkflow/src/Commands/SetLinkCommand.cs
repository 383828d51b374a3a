/*
 * Connects a flow model to its source and target nodes in the current view model, and disconnects
 * them on undo. Each end is handled only when its ID is non-null, so one end can be set or cleared
 * without the other.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Commands
{
    /// <summary>
    /// 用于把Link相关信息向ElementModel上更新的Command
    /// </summary>
    public class SetLinkCommand : ModelCommand
    {
        public string TargetID { get; set; }
        public string IncomingElementID { get; set; }
        public string OutgoingElementID { get; set; }

        /// <summary>
        /// TargetID names the flow itself. IncomingElementID is the node the flow leaves, which
        /// becomes its source, and OutgoingElementID is the node it enters, which becomes its
        /// target.
        /// </summary>
        protected override void OnExecute()
        {
            FlowModel flow = CurrentViewModel.GetModel(this.TargetID) as FlowModel;
            if (this.IncomingElementID != null)
            {
                FlowNodeModel incomingElement = CurrentViewModel.GetModel(this.IncomingElementID) as FlowNodeModel;

                flow.SetSourceNode(incomingElement);
                incomingElement.AddOutgoingFlow(flow);
            }
            if (this.OutgoingElementID != null)
            {
                FlowNodeModel outgoingElement = CurrentViewModel.GetModel(this.OutgoingElementID) as FlowNodeModel;

                flow.SetTargetNode(outgoingElement);
                outgoingElement.AddIncomingFlow(flow);
            }
        }

        /// <summary>
        /// Models are looked up again by ID rather than cached, so undo relies on the same IDs
        /// still resolving in CurrentViewModel.
        /// </summary>
        protected override void OnUnDoExecute()
        {
            FlowModel flow = CurrentViewModel.GetModel(this.TargetID) as FlowModel;
            if (this.IncomingElementID != null)
            {
                FlowNodeModel incomingElement = CurrentViewModel.GetModel(this.IncomingElementID) as FlowNodeModel;

                flow.RemoveSourceNode();
                incomingElement.RemoveOutgoingFlow(flow);
            }
            if (this.OutgoingElementID != null)
            {
                FlowNodeModel outgoingElement = CurrentViewModel.GetModel(this.OutgoingElementID) as FlowNodeModel;

                flow.RemoveTargetNode();
                outgoingElement.RemoveIncomingFlow(flow);
            }
        }
    }
}
