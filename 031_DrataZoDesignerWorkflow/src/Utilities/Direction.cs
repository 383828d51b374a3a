/*
 * Names the four sides of a rectangle, plus None for no side.
 */
namespace DrataZo.Designer.Workflow.Utilities
{
    public enum Direction
    {
        None,
        Left,
        Top,
        Right,
        Bottom
    }
}
