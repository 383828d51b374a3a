#region ----- using directives -----
using System.Drawing;
#endregion

namespace B1CustomControl
{
    /// <summary>
    /// B1Grid Vertical ScrollBar
    /// </summary>
    internal class B1GridVScrollBar : B1VScrollBar
    {
        #region ----- methods -----
        /// <summary>
        /// 设置ThumberSize
        /// </summary>
        internal override void SetThumbSize()
        {
            // Grid thumb is track/Maximum*Height. A 160 px track, Height 200 and Maximum 800 give
            // 40 px.
            int thumbPixel = (int)(((float)m_TrackHeight / this.Maximum) * this.Height);
            this.m_scrollThumb.Size = new Size(this.m_scrollThumb.Size.Width, thumbPixel);
        }

        /// <summary>
        /// B1Grid VScroll——CaculateTrackOffSet
        /// </summary>
        /// <param name="pixelOffset">偏移象素值</param>
        /// <returns>计算后象素</returns>
        internal override int CaculateTrackOffSet(int pixelOffset)
        {
            // Unlike the base, this scales over the whole track, ignoring the thumb height.
            return (int)(pixelOffset * ((float)m_TrackHeight / Maximum));
        }

        internal override int CaculatePixelScrollPos(int trackPos)
        {
            int pixelPosition = 0;
            if (trackPos <= 0)
            {
                pixelPosition = Minimum;
            }
            else if ((trackPos) >= (m_TrackHeight - m_scrollThumb.Height + 1))
            {
                // At the bottom of travel the position is Maximum minus the visible height, not
                // Maximum.
                pixelPosition = Maximum - this.Height;
            }
            else
            {
                // Middle positions scale the thumb top by Maximum over the full track.
                pixelPosition = (int)((float)(trackPos) * Maximum / (m_TrackHeight));
            }
            return pixelPosition;
        }
        #endregion
    }
}
