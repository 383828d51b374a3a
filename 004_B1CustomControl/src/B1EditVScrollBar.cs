/*
 * Adapts the owner-drawn bar to a native scrolling window. Thumb size and the pixel maths use
 * m_range and m_pageSize, which come from the window's SCROLLINFO, rather than Maximum.
 * AutoScrollPos copies the window's scroll state into Maximum and Value. OnVScroll turns the bar's
 * scroll events into ScrollHelper calls on the window behind m_scrollService. Subclasses must
 * assign m_scrollService, and must refresh m_range and m_pageSize before SetThumbSize runs.
 */
#region ----- using directives -- ---
using System;
using System.Drawing;
using System.Windows.Forms;

using B1CustomControl.Resources;
using MS.WinAPI;
#endregion

namespace B1CustomControl
{
    /// <summary>
    /// 编辑类型的垂直ScrollBar
    /// </summary>
    internal abstract class B1EditVScrollBar : B1VScrollBar
    {
        #region --- fields ----
        /// <summary>
        /// 页面象素值
        /// </summary>
        protected int m_pageSize;

        /// <summary>
        /// Scroll的象素范围值
        /// </summary>
        protected int m_range;

        /// <summary>
        /// 支持VScrollbar滚动的对象
        /// </summary>
        protected IB1ScrollService m_scrollService;
        #endregion

        #region --- constructors ---
        internal B1EditVScrollBar()
        {
            BackColor = B1ColorStyle.FormBackColor;
            Cursor = Cursors.Arrow;
        }
        #endregion

        #region ---- methods ----

        /// <summary>
        /// 设置ThumberSize
        /// </summary>
        internal override void SetThumbSize()
        {
            // Thumb height is the page's share of the range, scaled to the track: track 166, range
            // 1000 and page 200 give 33.2, truncated to 33.
            int thumbPixel = (int)(((float)m_TrackHeight / (m_range)) * m_pageSize);
            this.m_scrollThumb.Size = new Size(this.m_scrollThumb.Size.Width, thumbPixel);
        }

        internal override int CaculateTrackOffSet(int pixelOffset)
        {
            // Unlike the base, the thumb height is not taken off the track: an offset of 100 with
            // track 166 and range 1000 moves the thumb 16 pixels.
            return (int)(pixelOffset * ((float)m_TrackHeight / (m_range)));
        }

        internal override int CaculatePixelScrollPos(int trackPos)
        {
            int pixelPosition = 0;
            // Positions at or above the track top give Minimum, and positions past the end of
            // thumb travel give Maximum. In between, trackPos 50 with range 1000 and track 166
            // maps to 301.
            if (trackPos <= 0)
            {
                pixelPosition = Minimum;
            }
            else if ((trackPos) >= (m_TrackHeight - m_scrollThumb.Height + 1))
            {
                pixelPosition = Maximum;
            }
            else
            {
                pixelPosition = (int)((float)(trackPos) * (m_range) / (m_TrackHeight));
            }
            return pixelPosition;
        }

        /// <summary>
        /// 根据父控件的滚动信息同步滚动位置
        /// </summary>
        internal override void AutoScrollPos()
        {
            if (Parent != null)
            {
                MS.WinAPI.Struct.SCROLLINFO vertSi = MS.WinAPI.ScrollHelper.GetVScrollInfo((Parent as B1ListBoxEx).Handle);
                // nMax 0 is treated as having no scroll info. Maximum is set before Value, so its
                // clamp uses the new Maximum.
                if (vertSi.nMax != 0)
                {
                    // This is the highest top position the window can reach: nMax 999 with nPage
                    // 200 gives 800.
                    Maximum = (int)(vertSi.nMax - (long)vertSi.nPage + 1);
                }
                if (vertSi.nPos == vertSi.nMax - (long)vertSi.nPage + 1)
                {
                    Maximum = vertSi.nMax;
                }
                if (vertSi.nMax != 0 && vertSi.nPos != Value)
                {
                    // The Value setter moves the thumb without raising events, so this sync does
                    // not scroll the window back.
                    Value = vertSi.nPos;
                }
            }
        }
        #region ----- protected & event handlers -----
        internal override void OnVScroll(ScrollEventArgs scrollEvtArgs)
        {
            if (m_scrollService != null)
            {
                m_scrollService.Refresh();
                // NewValue holds the signed offset given to RaiseScrollEvent, not a position. Its
                // sign picks a line up or a line down, and the event type picks a jump to MinPos,
                // MaxPos or CurrentPos.
                B1CommonScrollUtility.ScrollVertically(m_scrollService, scrollEvtArgs.NewValue, scrollEvtArgs.Type);
            }
        }
        #endregion
        #endregion
    }
}
