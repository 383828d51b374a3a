/*
 * Lists the visual states a tab header can be drawn in.
 */
namespace DrataZo.UI
{
    public enum HeaderStatus
    {
        Normal,
        Selected,
        Hover
    }
}
