/*
 * Builds GDI+ Region objects from closed GraphicsPath outlines of a rectangle of the given size,
 * with quarter-circle arcs of the given radius at some corners. Each static method traces its
 * outline clockwise from the top-left, alternating arcs and straight edges. GraphicsPath joins
 * each new segment to the previous end point, and CloseAllFigures links the last point back to the
 * first. The methods share no state and differ only in which corners are rounded and in small
 * shifts of some arcs.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
namespace B1CustomControl.Drawing
{
    /// <summary>
    /// 区域绘制
    /// </summary>
    abstract class RegionShaper
    {
        #region Public Static Methods
        /// <summary>
        /// Rounds all four corners, each arc sitting in a 2*radius square flush with its corner;
        /// with radius 5 and size 100x40 the top-left box is (0,0,10,10), the top edge runs (5,0)
        /// to (95,0), and the bottom-right box is (90,30,10,10).
        /// </summary>
        internal static Region BuildRoundRectRegion(float radius, Size size)
        {
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            float originX = 0f;
            float originY = 0f;
            float width = (float)size.Width;
            float height = (float)size.Height;
            float temp = radius;
            path.AddArc(originX, originY, 2 * temp, 2 * temp, 180, 90);
            path.AddLine(temp, originY, width - temp, originY);
            path.AddArc(width - 2 * temp, originY, 2 * temp, 2 * temp, 270, 90);
            path.AddLine(width, temp, width, height - temp);
            path.AddArc(width - 2 * temp, height - 2 * temp, 2 * temp, 2 * temp, 0, 90);
            path.AddLine(width - temp, height, temp, height);
            path.AddArc(originX, height - 2 * temp, 2 * temp, 2 * temp, 90, 90);
            path.AddLine(0, height - temp + 1, originX, temp);

            path.CloseAllFigures();
            return new Region(path);
        }
        /// <summary>
        /// Rounds only the right-hand corners: the top edge starts at the origin and the left edge
        /// runs straight from (0,height) to (0,0), so both left corners stay square.
        /// </summary>
        internal static Region BuildRightRoundRectRegion(float radius, Size size)
        {
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            float originX = 0f;
            float originY = 0f;
            float width = (float)size.Width;
            float height = (float)size.Height;
            float temp = radius;
            path.AddLine(0, originY, width, originY);
            path.AddArc(width - 2 * temp, originY, 2 * temp, 2 * temp, 270, 90);
            path.AddLine(width, temp, width, height - temp);
            path.AddArc(width - 2 * temp, height - 2 * temp, 2 * temp, 2 * temp, 0, 90);
            path.AddLine(width - temp, height, temp, height);
            path.AddLine(originX, height, originX, 0);
            path.CloseAllFigures();
            return new Region(path);
        }
        /// <summary>
        /// Same outline as BuildRoundRectRegion, except the bottom-right arc box is shifted 1.5
        /// pixels left and the bottom-left arc box 0.5 pixels up.
        /// </summary>
        internal static Region BuildEditRoundRectRegion(float radius, Size size)
        {
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            float originX = 0f;
            float originY = 0f;
            float width = (float)size.Width;
            float height = (float)size.Height;
            float temp = radius;
            path.AddArc(originX, originY, 2 * temp, 2 * temp, 180, 90);
            path.AddLine(temp, originY, width - temp, originY);
            path.AddArc(width - 2 * temp, originY, 2 * temp, 2 * temp, 270, 90);
            path.AddLine(width, temp, width, height - temp);
            path.AddArc(width - 2 * temp - 1.5F, height - 2 * temp, 2 * temp, 2 * temp, 0, 90);
            path.AddLine(width - temp, height, temp, height);
            path.AddArc(originX, height - 2 * temp - 0.5F, 2 * temp, 2 * temp, 90, 90);
            path.AddLine(0, height - temp + 1, originX, temp);
                       
            path.CloseAllFigures();
            return new Region(path);
        }
        /// <summary>
        /// Same outline as BuildRoundRectRegion, except the top-right arc box is shifted 0.5 pixels
        /// left and its 90-degree sweep starts at 275 degrees, ending 5 degrees past the right-hand
        /// point.
        /// </summary>
        internal static Region BuildFormRoundRectRegion(float radius, Size size)
        {
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            float originX = 0f;
            float originY = 0f;
            float width = (float)size.Width;
            float height = (float)size.Height;
            float temp = radius;
            path.AddArc(originX, originY, 2 * temp, 2 * temp, 180, 90);
            path.AddLine(temp, originY, width - temp, originY);
            path.AddArc(width - 2 * temp - 0.5F, originY, 2 * temp, 2 * temp, 275, 90);
            path.AddLine(width, temp, width, height - temp);
            path.AddArc(width - 2 * temp, height - 2 * temp, 2 * temp, 2 * temp, 0, 90);
            path.AddLine(width - temp, height, temp, height);
            path.AddArc(originX, height - 2 * temp, 2 * temp, 2 * temp, 90, 90);
            path.AddLine(0, height - temp + 1, originX, temp);

            path.CloseAllFigures();
            return new Region(path);
        }
        #endregion
    }
}
