/*
 * Human performer role that adds nothing to the performer it extends.
 */
namespace DrataZo.Designer.Workflow.Models
{
    public class HumanPerformerModel : PerformerModel
    {
       
        public HumanPerformerModel()
        {

        }
    }
}
