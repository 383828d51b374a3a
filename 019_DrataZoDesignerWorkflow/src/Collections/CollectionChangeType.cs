/*
 * Lists the two kinds of change a collection can report: add and remove.
 */
namespace DrataZo.Designer.Workflow.Collections
{
    public enum CollectionChangeType
    {
        Add,
        Remove
    }
}
