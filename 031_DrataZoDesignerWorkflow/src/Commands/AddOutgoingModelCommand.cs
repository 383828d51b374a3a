/*
 * Makes a flow model start at a node and undoes that link. Both models are looked up by ID in
 * CurrentViewModel on each call, and a null OutgoingID makes execute and undo do nothing.
 */
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Commands
{
    /// <summary>
    /// 用于把Link相关信息向ElementModel上更新的Command
    /// </summary>
    public class AddOutgoingModelCommand : ModelCommand
    {
        public string TargetID { get; set; }
        public string OutgoingID { get; set; }
        protected override void OnExecute()
        {
            if (this.OutgoingID != null)
            {
                FlowModel flow = CurrentViewModel.GetModel(this.OutgoingID) as FlowModel;
                FlowNodeModel node = CurrentViewModel.GetModel(this.TargetID) as FlowNodeModel;

                flow.SetSourceNode(node);
                node.AddOutgoingFlow(flow);
            }
        }

        /// <summary>
        /// Mirrors OnExecute: it clears the flow's source, then removes the flow from the node's
        /// outgoing list.
        /// </summary>
        protected override void OnUnDoExecute()
        {
            if (this.OutgoingID != null)
            {
                FlowModel flow = CurrentViewModel.GetModel(this.OutgoingID) as FlowModel;
                FlowNodeModel node = CurrentViewModel.GetModel(this.TargetID) as FlowNodeModel;

                flow.RemoveSourceNode();
                node.RemoveOutgoingFlow(flow);
            }
        }
    }
}
