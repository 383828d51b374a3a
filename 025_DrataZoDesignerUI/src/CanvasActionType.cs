/*
 * Lists the canvas actions: none, drag-drop, multiple selection, and resizing from each of four
 * edges and four corners.
 */
namespace DrataZo.Designer.UI
{
    public enum CanvasActionType
    {
        NonAction = 0,
        DragDrop,
        MultipleSelection,
        ResizeTop,
        ResizeBottom,
        ResizeLeft,
        ResizeRight,
        ResizeLeftTop,
        ResizeRightTop,
        ResizeLeftBottom,
        ResizeRightBottom
    }
}
