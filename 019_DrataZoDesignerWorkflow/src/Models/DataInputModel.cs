/*
 * Data input node whose Copy builds the copy field by field instead of through CopyTo.
 */
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using System.ComponentModel;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// DataInput
    /// </summary>
    [WFXmlNode("dataInput")]
    public class DataInputModel : DataNodeModel
    {
        public override BaseModel Copy()
        {
            DataInputModel model = new DataInputModel();
            model.WFID = this.WFID;
            // The copy points at the same association and data object as the original; only
            // ItemSubjectRef gets its own copy.
            model.AssociationRef = this.AssociationRef;
            model.DataObjectRef = this.DataObjectRef;
            model.Name = this.Name;
            model.DataState = this.DataState;
            model.ItemSubjectRef = this.ItemSubjectRef.Copy() as ItemDefinitionModel;

            return model;
        }
    }
}
