/*
 * Enums telling whether a recent item is a file or a project, and whether it is added or removed.
 */
namespace DrataZo.Designer.UI
{
    public enum RecentItemOpenType
    {
        File = 0,
        Project
    }

    public enum RecentItemStatus
    {
        Add = 0,
        Remove
    }
}
