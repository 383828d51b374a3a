/*
 * Scrolls the children of one control by pixel offsets while leaving its two scroll bars in place,
 * and keeps a running total of how far the content has moved on each axis. Scroll chooses the axis
 * from the orientation. Each step moves every other child, invalidates a box around its new
 * position, repaints at once, and then subtracts the offset from the matching origin.
 */
using System.Windows.Forms;
using System.Drawing;
namespace B1CustomControl
{
    internal class ScrollableControlScrollUitility
    {
        internal ScrollableControlScrollUitility(Control scrollableControl)
        { 
          m_ScrollableControl = scrollableControl;
        }

        /// <summary>
        /// Starts at 0 and drops by each horizontal offset, so after offsets 30 and 20 it is -50.
        /// </summary>
        private int m_currentDrawOrignX;
        internal int CurrentDrawOrignX
        {
            get
            {
                return this.m_currentDrawOrignX;
            }
        }

        private int m_currentDrawOrignY;
        internal int CurrentDrawOrignY
        {
            get
            {
                return this.m_currentDrawOrignY;
            }
        }

        private Control m_ScrollableControl;
        
        internal void Scroll(int offset,ScrollOrientation orientation, B1HScrollBar hScrollBar, B1VScrollBar vScrollBar)
        {
            if (orientation == ScrollOrientation.HorizontalScroll)
            {
                this.ScrollHorizontal(offset, hScrollBar, vScrollBar);
            }
            else
            {
                this.ScrollVertical(offset, hScrollBar, vScrollBar);
            }
        }

        private void ScrollVertical(int vOffset, B1HScrollBar hScrollBar, B1VScrollBar vScrollBar)
        {
            foreach (Control c in m_ScrollableControl.Controls)
            {
                // The bars passed in are skipped by reference, so they stay fixed at the edges.
                if (c != vScrollBar && c != hScrollBar)
                {
                    c.Location = new Point(c.Location.X, c.Location.Y - vOffset);
                    m_ScrollableControl.Invalidate(new Rectangle(c.Location.X - 10, c.Location.Y - 10, c.Width + 10, c.Height + 10));
                    // Update runs for each child, so each child is repainted before the next one
                    // is moved.
                    m_ScrollableControl.Update();
                }
                
            }
            this.m_currentDrawOrignY -= vOffset;
        }

        private void ScrollHorizontal(int hOffset, B1HScrollBar hScrollBar, B1VScrollBar vScrollBar)
        {
            foreach (Control c in m_ScrollableControl.Controls)
            {
                if (c != vScrollBar && c != hScrollBar)
                {
                    c.Location = new Point(c.Location.X - hOffset, c.Location.Y);
                    m_ScrollableControl.Invalidate(new Rectangle(c.Location.X - 10, c.Location.Y - 10, c.Width + 10, c.Height + 10));
                    m_ScrollableControl.Update();
                }

            }
            this.m_currentDrawOrignX -= hOffset;
        }



    }
}
