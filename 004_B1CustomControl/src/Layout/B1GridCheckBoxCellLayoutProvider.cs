/*
 * Centres a fixed 14x14 checkbox image horizontally in a grid cell rectangle, level with the
 * cell's top.
 */
using System.Drawing;
namespace B1CustomControl.Layout
{
    struct B1GridCheckBoxCellLayoutProvider:IB1SingleImageLayoutProvider
    {
        #region Field
        private Rectangle m_cellBound;
        #endregion

        #region Constructor
        /// <summary>
        /// Rectangle is a struct, so the assignment stores a copy; later changes to the caller's
        /// rectangle do not move this layout.
        /// </summary>
        internal B1GridCheckBoxCellLayoutProvider(ref Rectangle cell)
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
            // Half the width (integer division) minus 7, half of 14; a cell at Left 40 with Width
            // 60 gives 40+30-7 = 63.
            get { return m_cellBound.Left+m_cellBound.Width / 2 - 7;}
        }

        /// <summary>
        /// 绘制原点Y坐标
        /// </summary>
        public int Y
        {
            get { return m_cellBound.Top; }
        }

        /// <summary>
        /// 绘制原点宽度
        /// </summary>
        public int Width
        {
            get { return 14; }
        }

        /// <summary>
        /// 绘制原点高度
        /// </summary>
        public int Height
        {
            get { return 14; }
        }
        #endregion
    }
}
