/*
 * Operation kinds: add, update and approve, in that order.
 */
namespace DrataZo.Designer.Workflow
{
    public enum OperationType
    {
        Add,
        Update,
        Approve
    }
}
