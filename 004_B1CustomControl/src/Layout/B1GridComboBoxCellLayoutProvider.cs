/*
 * Places a 7x7 drop-down image near the top-right corner of a grid cell, from a stored copy of the
 * cell's rectangle.
 */
using System.Drawing;

namespace B1CustomControl.Layout
{
    /// <summary>
    /// B1网格下拉框单元格布局提供者
    /// </summary>
    struct B1GridComboBoxCellLayoutProvider:IB1SingleImageLayoutProvider
    {
        #region Field
        private Rectangle m_cellBound;
        #endregion

        #region Constructor
        internal B1GridComboBoxCellLayoutProvider(ref Rectangle cell)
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
            // Right is Left+Width, so a cell at Left 40 with Width 60 puts the image at x=90,
            // ending at 97 with 3 pixels to spare.
            get { return m_cellBound.Right - 10; }
        }

        /// <summary>
        /// 绘制原点Y坐标
        /// </summary>
        public int Y
        {
            // One pixel below the cell's top edge.
            get { return m_cellBound.Top + 1; }
        }

        /// <summary>
        /// 绘制原点宽度
        /// </summary>
        public int Width
        {
            get { return 7; }
        }

        /// <summary>
        /// 绘制原点高度
        /// </summary>
        public int Height
        {
            get { return 7; }
        }
        #endregion
    }
}
