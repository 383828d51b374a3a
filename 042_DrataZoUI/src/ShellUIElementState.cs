/*
 * Lists mouse states a shell UI element can be in.
 */
namespace DrataZo.UI
{
    public enum ShellUIElementState
    {
        MouseDown,
        MouseHovered,
        MouseUp,
        MouseEnter,
        MouseLeave
    }
}
