/*
 * Item kinds: physical or information.
 */
namespace DrataZo.Designer.Workflow
{
    public enum ItemKind
    {
        Physical,
        Information
    }
}
