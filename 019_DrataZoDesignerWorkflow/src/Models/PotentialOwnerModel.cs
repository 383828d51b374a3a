/*
 * Potential-owner node: a human performer with no extra members.
 */
namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("potentialOwner")]
    public class PotentialOwnerModel:HumanPerformerModel
    {

        public PotentialOwnerModel()
        {

        }

     
    }
}
