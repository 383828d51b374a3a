/*
 * Makes a flow model end at a node and undoes that link. Both models are looked up by ID in
 * CurrentViewModel on every call, and when IncomingID is null, both execute and undo do nothing.
 */
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Commands
{
    /// <summary>
    /// 用于把Link相关信息向ElementModel上更新的Command
    /// </summary>
    public class AddIncomingModelCommand : ModelCommand
    {
        public string TargetID { get; set; }
        public string IncomingID { get; set; }
        protected override void OnExecute()
        {
            if (this.IncomingID != null)
            {
                FlowModel flow = CurrentViewModel.GetModel(this.IncomingID) as FlowModel;
                FlowNodeModel node = CurrentViewModel.GetModel(this.TargetID) as FlowNodeModel;

                flow.SetTargetNode(node);
                node.AddIncomingFlow(flow);
            }
        }

        /// <summary>
        /// Reverses OnExecute in the same order: it clears the flow's target, then removes the flow
        /// from the node's incoming list.
        /// </summary>
        protected override void OnUnDoExecute()
        {
            if (this.IncomingID != null)
            {
                FlowModel flow = CurrentViewModel.GetModel(this.IncomingID) as FlowModel;
                FlowNodeModel node = CurrentViewModel.GetModel(this.TargetID) as FlowNodeModel;

                flow.RemoveTargetNode();
                node.RemoveIncomingFlow(flow);
            }
        }
    }
}
