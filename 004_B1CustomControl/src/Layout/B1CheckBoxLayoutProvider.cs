/*
 * Supplies a fixed 14x14 image box at the top of a B1CheckBox, positioned by its CheckAlign.
 */
using System.Drawing;

namespace B1CustomControl.Layout
{
    class B1CheckBoxLayoutProvider:IB1SingleImageLayoutProvider
    {
        B1CheckBox m_checkBox;
        internal B1CheckBoxLayoutProvider(B1CheckBox checkBox)
        {
            m_checkBox = checkBox;
        }
        #region IB1SingleImageLayoutProvider Members

        public int X
        {
            // With MiddleRight the box starts 15 pixels in from the right edge, e.g. x=85 for a
            // width of 100; every other alignment gives -1.
            get { 
                if(m_checkBox.CheckAlign == ContentAlignment.MiddleRight)
                {
                    return m_checkBox.Width - 15;
                }
                return -1;
            }
        }

        public int Y
        {
            get {return 0; }
        }

        public int Width
        {
            get { return 14; }
        }

        public int Height
        {
            get { return 14; }
        }
        #endregion
    }
}
