using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DrataZo.Designer.Core.Model;
using DrataZo.Common.Extensions;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Directed flow between two flow nodes. The ends are joined by the nodes' AddIncomingFlow and
    /// AddOutgoingFlow; the constructors that take them only keep the drawn way points.
    /// </summary>
    [WFXmlNode("sequenceFlow")]
    public class SequenceFlowModel : FlowModel
    {
        public SequenceFlowModel(ProcessModel processModel) : base(processModel)
        {
        }

        public SequenceFlowModel(ProcessModel processModel, string id) : base(processModel, id)
        {
        }

        public SequenceFlowModel(ProcessModel processModel, FlowNodeModel incomingNodeModel, FlowNodeModel outgoingNodeModel, List<Point> points)
            : this(processModel)
        {
            if (points != null)
            {
                Points = points;
            }
        }

        public SequenceFlowModel(ProcessModel processModel, FlowNodeModel incomingNodeModel, FlowNodeModel outgoingNodeModel, List<Point> points, string id)
            : this(processModel, id)
        {
            if (points != null)
            {
                Points = points;
            }
        }

        /// <summary>
        /// Set when an exclusive gateway takes this flow as its default.
        /// </summary>
        [Browsable(false)]
        [WFXmlOutputable(false)]
        public bool IsDefault { get; set; }

        /// <summary>
        /// The condition is edited only on flows that leave an exclusive gateway.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties()
        {
            this.ShowProperty("ConditionExpression", SourceRef is ExclusiveGatewayModel);
            return base.GetProperties();
        }

        public override BaseModel Copy()
        {
            return new SequenceFlowModel(m_processModel);
        }
    }
}
