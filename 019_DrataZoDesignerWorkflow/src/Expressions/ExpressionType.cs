/*
 * Expression kinds with fixed values: general, command and fields condition.
 */
namespace DrataZo.Designer.Workflow.Expressions
{
    public enum ExpressionType
    {
        General = 0,
        Command = 1,
        FieldsCondition = 2
    }    
}
