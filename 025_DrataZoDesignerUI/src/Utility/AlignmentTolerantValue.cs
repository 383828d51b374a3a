using DrataZo.Designer.Core.Design;
using DrataZo.Designer.UI.Interface;

namespace DrataZo.Designer.UI.Utility
{
    /// <summary>
    /// Snap tolerance in pixels: an edge within 8 pixels of another figure's edge snaps to it.
    /// </summary>
    internal class AlignmentTolerantValue
    {
        /// <summary>
        /// Alignment tolerance along the x-axis
        /// </summary>
        public static readonly int XVal = 8;

        /// <summary>
        /// Alignment tolerance along the y-axis
        /// </summary>
        public static readonly int YVal = 8;
    }
}
