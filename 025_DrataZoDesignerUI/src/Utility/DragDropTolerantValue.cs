/*
 * The per-axis mouse movement, in pixels, that must be exceeded before a drag begins.
 */
namespace DrataZo.Designer.UI.Utility
{
    public abstract class DragDropTolerantValue
    {
        public static readonly int Value = 3;
    }
}
