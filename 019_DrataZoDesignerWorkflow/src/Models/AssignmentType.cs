/*
 * Assignment kinds, with None first, so it is the default value.
 */
namespace DrataZo.Designer.Workflow.Models
{
    public enum AssignmentType
    {
        None,
        Default,
        General,
        Command,
        FieldCondition
    }
}
