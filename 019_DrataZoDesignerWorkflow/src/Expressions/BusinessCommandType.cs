/*
 * Business command kinds; BaseOn is currently the only member, with value 0.
 */
namespace DrataZo.Designer.Workflow.Expressions
{
    public enum BusinessCommandType
    {
        BaseOn = 0
    }
    
}
