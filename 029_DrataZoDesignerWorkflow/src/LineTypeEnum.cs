using System.ComponentModel;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Kind of a connector figure; the description is the full name of the model type a connector
    /// of that kind creates, matched against a figure's allowed inputs and outputs.
    /// </summary>
    public enum LineTypeEnum
    {
        [Description("DrataZo.Designer.Workflow.Models.SequenceFlowModel")]
        SequenceFlow,
        Association,
        [Description("DrataZo.Designer.Workflow.Models.DataInputAssociationModel")]
        DataInputAssociation,
        [Description("DrataZo.Designer.Workflow.Models.DataOutputAssociationModel")]
        DataOutputAssociation
    }
}
