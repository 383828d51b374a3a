/*
 * Supplies a fixed 14x14 image box at the top of a B1RadioButton, positioned by its CheckAlign.
 */
using System.Drawing;

namespace B1CustomControl.Layout
{
    class B1RadioButtonLayoutProvider : IB1SingleImageLayoutProvider
    {
        B1RadioButton m_radioButton;
        internal B1RadioButtonLayoutProvider(B1RadioButton radioButton)
        {
            m_radioButton = radioButton;
        }
        #region IB1SingleImageLayoutProvider Members

        public int X
        {
            get
            {
                // With MiddleRight the box starts 15 pixels in from the right edge, e.g. x=105 for
                // a width of 120; other alignments give -1.
                if (m_radioButton.CheckAlign == ContentAlignment.MiddleRight)
                {
                    return m_radioButton.Width - 15;
                }
                return -1;
            }
        }

        public int Y
        {
            get { return 0; }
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
