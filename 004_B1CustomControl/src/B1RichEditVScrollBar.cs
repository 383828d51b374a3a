/*
 * Vertical bar for a B1RichEditText. It sits in the edit's parent and scrolls the edit's own
 * handle through B1RichEditScrollService. It takes Maximum directly from the edit's nMax.
 * AutoScrollPos and OnResize both refresh page size and range from the edit's SCROLLINFO, and
 * PageSize reports that page size instead of the control height.
 */
#region ----- usign directives -----
using System;
using System.Windows.Forms;
using System.Drawing;

using MS.WinAPI.Struct;
using MS.WinAPI;
#endregion

namespace B1CustomControl
{
    /// <summary>
    /// Keeps the range-based thumb maths and event forwarding of B1EditVScrollBar; only the target
    /// and the way Maximum is derived differ.
    /// </summary>
    internal class B1RichEditVScrollBar : B1EditVScrollBar
    {
        #region ------ constructors ------
        internal B1RichEditVScrollBar(B1RichEditText edit)
        {
            m_scrollService = new B1RichEditScrollService(edit);
            this.Parent = edit.Parent;
        }
        #endregion

        #region ------ methods ----
        internal override void AutoScrollPos()
        {
            if (Parent != null)
            {
                // Page and range are stored on every sync, so the SetThumbSize call that the
                // Maximum setter makes below uses current figures.
                SCROLLINFO scrollInfo = MS.WinAPI.ScrollHelper.GetVScrollInfo(m_scrollService.TargetHandle);
                m_pageSize = (int)scrollInfo.nPage;
                m_range = scrollInfo.nMax;
                if (scrollInfo.nMax != 0)
                {
                    // Here Maximum is nMax itself, not nMax minus the page plus one as in the base
                    // edit bar.
                    Maximum = scrollInfo.nMax;
                }
                if (scrollInfo.nMax != 0 && scrollInfo.nPos != Value)
                {
                    // A zero nMax leaves Maximum and Value untouched. The Value setter moves the
                    // thumb without raising events.
                    Value = scrollInfo.nPos;
                }
            }
        }

        #region ----- protected & event handlers -----
        protected override void OnResize(EventArgs e)
        {
            SuspendLayout();
            m_upArrow.Location = new Point(1, 1);
            m_scrollThumb.Location = new Point(1, m_upArrow.Location.Y + m_upArrow.Height);
            m_downArrow.Location = new Point(1, Size.Height - m_downArrow.Height - 1);
            m_TrackHeight = Height - m_upArrow.Height - m_downArrow.Height;
            if (Parent != null)
            {
                // Page and range are read before SetThumbSize, so the thumb reflects the edit's
                // current content.
                SCROLLINFO vertSi = MS.WinAPI.ScrollHelper.GetVScrollInfo(m_scrollService.TargetHandle);
                m_pageSize = (int)vertSi.nPage;
                m_range = vertSi.nMax;
            }
            SetThumbSize();
            ResumeLayout();
            this.PerformLayout();
        }
        #endregion
        #endregion

        #region ------- properties -----
        internal override int PageSize
        {
            // The edit window's nPage, set by AutoScrollPos or OnResize; it stays zero until one
            // of them has run with a parent.
            get { return m_pageSize; }
        }
        #endregion

        #region ------ types -------
        /// <summary>
        /// 实现IB1ScrollableService
        /// </summary>
        internal class B1RichEditScrollService : IB1ScrollService
        {
            private B1RichEditText m_ScrollTarget;




            internal B1RichEditScrollService(B1RichEditText scrollTarget)
            {
                this.m_ScrollTarget = scrollTarget;
            }

            public int MaxPos
            {
                get { return m_ScrollTarget.VScrollBar.Maximum; }
            }

            public int MinPos
            {
                get { return m_ScrollTarget.VScrollBar.Minimum; }
            }

            public int CurrentPos
            {
                get { return m_ScrollTarget.VScrollBar.Value; }
            }

            public int LineHeight
            {
                get { return m_ScrollTarget.Font.Height; }
            }

            public IntPtr TargetHandle
            {
                // The edit's own window is scrolled, whereas the list box bar targets its
                // container.
                get { return m_ScrollTarget.Handle; }
            }


            public void Refresh()
            {
                m_ScrollTarget.Invalidate();

            }
        }
        #endregion
    }
}
