/*
 * Base layout for a B1Imaged4statesControl: the image fills the whole control from its top-left
 * corner. Every property is virtual, so subclasses move or resize the image by overriding single
 * properties.
 */
using System.Windows.Forms;

namespace B1CustomControl.Layout
{
    class B1ImageLayoutProvider : IB1SingleImageLayoutProvider
    {
        /// <summary>
        /// Protected so subclasses can read the control; sizes are read live on each property call,
        /// not cached.
        /// </summary>
        protected B1Imaged4statesControl m_imageControl;
        internal B1ImageLayoutProvider(B1Imaged4statesControl imageControl)
        {
            m_imageControl = imageControl;
        }

        #region IB1SingleImageLayoutProvider Members

        /// <summary>
        /// 绘制原点X坐标
        /// </summary>
        public virtual int X
        {
            get { return 0; }
        }

        /// <summary>
        /// 绘制原点Y坐标
        /// </summary>
        public virtual int Y
        {
            get { return 0; }
        }

        /// <summary>
        /// 绘制原点宽度
        /// </summary>
        public virtual int Width
        {
            get { return m_imageControl.Width; }
        }

        /// <summary>
        /// 绘制原点高度
        /// </summary>
        public virtual int Height
        {
            get { return m_imageControl.Height; }
        }
        #endregion
    }
}
