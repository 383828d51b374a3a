using System.Collections.Generic;
using System.Drawing;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Association from a data object into an activity: the data object is its source, and the
    /// activity's AddDataInputAssociation gives it a new data input as target.
    /// </summary>
    [WFXmlNode("dataInputAssociation")]
    public class DataInputAssociationModel : DataAssociationModel
    {
        public DataInputAssociationModel(ProcessModel processModel) : base(processModel)
        {
        }

        public DataInputAssociationModel(ProcessModel processModel, string id) : base(processModel, id)
        {
        }

        public DataInputAssociationModel(ProcessModel processModel, DataObjectModel incomingNodeModel, ActivityModel outgoingNodeModel, List<Point> points)
            : this(processModel)
        {
            SetSourceNode(incomingNodeModel);
            Points = points;
        }

        public DataInputAssociationModel(ProcessModel processModel, DataObjectModel incomingNodeModel, ActivityModel outgoingNodeModel, List<Point> points, string id)
            : this(processModel, id)
        {
            SetSourceNode(incomingNodeModel);
            Points = points;
        }

        /// <summary>
        /// As DataOutputAssociationModel: a blank association on the same process.
        /// </summary>
        public override BaseModel Copy()
        {
            return new DataInputAssociationModel(m_processModel);
        }
    }
}
