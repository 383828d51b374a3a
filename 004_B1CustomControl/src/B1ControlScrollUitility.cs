/*
 * Scrolls a container's child controls by a pixel offset and clips each moved child to a visible
 * rectangle, so parts outside it are not drawn. The two scroll methods move each child the
 * IScrollFilter accepts and call the matching clip helper on it, all inside one
 * SuspendLayout/ResumeLayout pair. They then invalidate only clipRect and force an immediate
 * repaint. Clipping sets each child's Region in the child's own coordinates, cut by how far the
 * child reaches past clipRect's edges. ClipControlWhenResized applies the vertical and horizontal
 * cuts together without moving anything.
 */
using System.Windows.Forms;
using System.Drawing;

namespace B1CustomControl
{
    /// <summary>
    /// Holds only static members.
    /// </summary>
    internal  class B1ControlScrollUitility
    {
        /// <summary>
        /// Private, so no instance can be created.
        /// </summary>
        private B1ControlScrollUitility()
        { 
          
        }
         
        //垂直滚动
        internal static void ScrollVertically(Control parent, ref Rectangle clipRect, IScrollFilter filter, int offsetPixel)
        {
           
            // Layout logic is held off until every child has been moved, then resumed once.
            parent.SuspendLayout();      
            foreach (Control c in parent.Controls)
            {
                // A positive offsetPixel moves children up. For example, offset 20 takes a child
                // at Y 100 to Y 80, and its region is then recut against clipRect.
                if (filter.IsNeedScroll(c))
                {
                    //滚动位置
                    c.Location = new Point(c.Location.X, c.Location.Y - offsetPixel);
                    //裁切
                    ClipControlWhenVScroll(c, ref clipRect);
                }
            }           
           
            parent.ResumeLayout();
            // Only clipRect is repainted, and Update paints it at once instead of waiting for the
            // message queue.
            parent.Invalidate(clipRect);
            parent.Update();
        }

        //水平滚动
        internal static void ScrollHorizentally(Control parent, ref Rectangle clipRect, IScrollFilter filter, int offsetPixel)
        {
            parent.SuspendLayout();

            foreach (Control c in parent.Controls)
            {
                // A positive offsetPixel shifts children left. For example, X 50 with offset 10
                // becomes 40, and the region is then recut against clipRect's left and right
                // edges.
                if (filter.IsNeedScroll(c))
                {
                    //滚动位置
                    c.Location = new Point(c.Location.X - offsetPixel, c.Location.Y);
                    ClipControlWhenHScroll(c, ref clipRect); 
                }
            }

            
            parent.ResumeLayout();
            parent.Invalidate(clipRect);
            parent.Update();
        }


        //垂直滚动时裁剪
        internal static void ClipControlWhenVScroll(Control scrollTarget, ref Rectangle clipRect)
        {
            int topOverlap;
            int bottomOverlap;
            // Controls overlapping clipRect get a clipped Region; one scrolled fully outside
            // gets an empty region. For example, with a clipRect bottom of 300 and a 40 px
            // control at top 280, bottomOverlap is 20 and the region is (0, 0, w, 20).
            if (scrollTarget.Bounds.IntersectsWith(clipRect))
            {
                // topOverlap counts the child's pixels above clipRect and bottomOverlap those
                // below it. A negative value means that edge lies inside clipRect, so it is raised
                // to 0.
                topOverlap = clipRect.Top - scrollTarget.Top;
                bottomOverlap = scrollTarget.Bottom - clipRect.Bottom;
                if (topOverlap < 0)
                {
                    topOverlap = 0;
                }
                if (bottomOverlap < 0)
                {
                    bottomOverlap = 0;
                }
                scrollTarget.Region = new Region(new Rectangle(0, topOverlap, scrollTarget.Width, scrollTarget.Height - bottomOverlap));

            }
            else
            {
                // An empty region leaves the control with no visible area, although its bounds are
                // unchanged.
                scrollTarget.Region = new Region(Rectangle.Empty);
            }
        }

        //水平滚动时裁剪
        private static void ClipControlWhenHScroll(Control scrollTarget, ref Rectangle clipRect)
        {
            int leftOverlap;
            int rightOverlap;
            if (scrollTarget.Bounds.IntersectsWith(clipRect))
            {
                // This is the vertical rule on the X axis. For example, clipRect.Left 10 and a
                // control at Left 0 give leftOverlap 10, so the region starts 10 pixels into the
                // control.
                leftOverlap = clipRect.Left - scrollTarget.Left;
                rightOverlap = scrollTarget.Right - clipRect.Right;
                // normalization
                if (leftOverlap < 0)
                {
                    leftOverlap = 0;
                }
                if (rightOverlap < 0)
                {
                    rightOverlap = 0;
                }
                // clip
                scrollTarget.Region = new Region(new Rectangle(leftOverlap, 0, scrollTarget.Width - rightOverlap, scrollTarget.Height));

            }
            else
            {
                scrollTarget.Region = new Region(Rectangle.Empty);
            }
        }


        /// <summary>
        /// Recomputes each accepted child's region against all four edges of clipRect at once and
        /// leaves positions unchanged. It neither suspends layout nor invalidates, so any repaint
        /// comes from the caller.
        /// </summary>
        internal static void ClipControlWhenResized(Control parent,ref Rectangle clipRect, IScrollFilter filter)
        {
            int topOverlap;
            int bottomOverlap;
            int leftOverlap;
            int rightOverlap;

            foreach (Control c in parent.Controls)
            {
                if (filter.IsNeedScroll(c))
                {
                    topOverlap = clipRect.Top - c.Top;
                    bottomOverlap = c.Bottom - clipRect.Bottom;
                    if (topOverlap < 0)
                    {
                        topOverlap = 0;
                    }
                    if (bottomOverlap < 0)
                    {
                        bottomOverlap = 0;
                    }

                    leftOverlap = clipRect.Left - c.Left;
                    rightOverlap = c.Right - clipRect.Right;
                    if (leftOverlap < 0)
                    {
                        leftOverlap = 0;
                    }
                    if (rightOverlap < 0)
                    {
                        rightOverlap = 0;
                    }
                    // For example, clipRect (0, 0, 200, 100) and a child at (150, 20) sized 80x30
                    // give rightOverlap 30 and all other overlaps 0, so the region is (0, 0, 50,
                    // 30).
                    c.Region = new Region(new Rectangle(leftOverlap, topOverlap, c.Width - rightOverlap, c.Height - bottomOverlap));
                }
            }

        }


    }
}
