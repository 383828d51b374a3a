/*
 * Places a 12x9 link-button image at the right end of a grid cell, 2 pixels below its top.
 */
using System.Drawing;

namespace B1CustomControl.Layout
{
    struct B1GridLinkButtonCellLayoutProvider : IB1SingleImageLayoutProvider
    {
        #region Field
        private Rectangle m_cellBound;
        #endregion

        #region Constructor
        internal B1GridLinkButtonCellLayoutProvider(ref Rectangle cell)
        {
            m_cellBound = cell;
        }
        #endregion

        #region IB1SingleImageLayoutProvider Members

        /// <summary>
        /// 绘制原点X坐标
        /// </summary>
        public int X
        {
            // Sixteen in from Right leaves 4 pixels after the 12-pixel image; Right 100 gives
            // x=84, ending at 96.
            get { return m_cellBound.Right - 16; }
        }

        /// <summary>
        /// 绘制原点Y坐标
        /// </summary>
        public int Y
        {
            get { return m_cellBound.Top + 2; }
        }

        /// <summary>
        /// 绘制原点宽度
        /// </summary>
        public int Width
        {
            get { return 12; }
        }

        /// <summary>
        /// 绘制原点高度
        /// </summary>
        public int Height
        {
            get { return 9; }
        }
        #endregion
    }
}
