namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Handler raised when an entry in the recent list is opened.
    /// </summary>
    public delegate void RecentItemOpenEventHander(RecentItemOpenEventArgs eventArgs);

    public enum RecentItemOpenType
    {
        File = 0,
        Project
    }

    /// <summary>
    /// Whether a recent entry is being added to or removed from the list.
    /// </summary>
    public enum RecentItemStatus
    {
        Add = 0,
        Remove
    }
}
