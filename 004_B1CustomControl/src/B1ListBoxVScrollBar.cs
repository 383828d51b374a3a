/*
 * Vertical bar for a B1ListBox. It sits beside the list box in the list box's parent and scrolls
 * through B1ListBoxScrollService. That service's TargetHandle is the containing B1ListBoxEx, not
 * the list box itself. On resize the bar lays out its arrows and thumb, then reads page and range
 * from that handle so the inherited SetThumbSize works from current figures.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MS.WinAPI.Struct;
using MS.WinAPI;


namespace B1CustomControl
{
    /// <summary>
    /// B1ListBox的垂直滚动条
    /// </summary>
    internal class B1ListBoxVScrollBar : B1EditVScrollBar
    {
        #region ------ constructors ------
        internal B1ListBoxVScrollBar(B1ListBox listBox) : base()
        {
            // The service must exist before OnResize or OnVScroll run, since both reach the target
            // through it.
            m_scrollService = new B1ListBoxScrollService(listBox);
            Parent = listBox.Parent;
        }
        #endregion

        #region ------ methods ----
        #region ----- protected & event handlers -----
        protected override void OnResize(EventArgs e)
        {
            SuspendLayout();
            m_upArrow.Location = new Point(1, 1);
            m_scrollThumb.Location = new Point(1, m_upArrow.Location.Y + m_upArrow.Height);
            m_downArrow.Location = new Point(1, Size.Height - m_downArrow.Height - 1);
            // The track is what lies between the arrows: a height of 200 with two 17-pixel arrows
            // leaves 166.
            m_TrackHeight = Height - m_upArrow.Height - m_downArrow.Height;

            if (Parent != null)
            {
                // The layout is repeated here instead of calling base.OnResize, so m_pageSize and
                // m_range are fresh before SetThumbSize divides by m_range.
                SCROLLINFO vertSi = MS.WinAPI.ScrollHelper.GetVScrollInfo(m_scrollService.TargetHandle);

                m_pageSize = (int)vertSi.nPage;
                m_range = vertSi.nMax;
            }
            SetThumbSize();
            ResumeLayout();
            PerformLayout();
        }
        #endregion
        #endregion

        #region ------ types -------
        /// <summary>
        /// 实现IB1ScrollableService
        /// </summary>
        internal class B1ListBoxScrollService : IB1ScrollService
        {
            private B1ListBox m_ScrollTarget;

            internal B1ListBoxScrollService(B1ListBox scrollTarget)
            {
                this.m_ScrollTarget = scrollTarget;
            }

            public int MaxPos
            {
                // Bounds and position come from the list box's VScrollBar; ScrollVertically uses
                // them for First, Last and thumb jumps.
                get { return m_ScrollTarget.VScrollBar.Maximum; }
            }

            public int MinPos
            {
                get
                {
                    return m_ScrollTarget.VScrollBar.Minimum;

                }
            }

            public int CurrentPos
            {
                get
                {
                    return m_ScrollTarget.VScrollBar.Value;

                }
            }

            public int LineHeight
            {
                get
                {
                    return m_ScrollTarget.Font.Height;

                }
            }

            public IntPtr TargetHandle
            {
                // Scroll info is read from, and scroll commands go to, the containing B1ListBoxEx.
                get { return (((B1ListBox)m_ScrollTarget).Parent as B1ListBoxEx).Handle; }
            }


            public void Refresh()
            {
                // Only queues a repaint of the list box; OnVScroll calls this before scrolling.
                m_ScrollTarget.Invalidate();

            }
        }
        #endregion
    }
}
