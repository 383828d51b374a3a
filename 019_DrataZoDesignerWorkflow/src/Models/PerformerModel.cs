/*
 * Performer role that adds nothing to the resource role it extends.
 */
namespace DrataZo.Designer.Workflow.Models
{
   public class PerformerModel:ResourceRoleModel
    {
       public PerformerModel()
       {

       }
    }
}
