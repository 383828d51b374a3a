/*
 * Represents the thumb of the custom vertical scroll bar as a plain object rather than a control.
 * Setting Location or Size rebuilds m_Bound and invalidates the owning bar, so the bar repaints
 * the thumb. IsPressed repaints only the thumb area, and does so at once.
 */
using System.Drawing;
namespace B1CustomControl
{
    internal class B1VScrollBarThumb
    {
        Point m_Location;
        Size m_Size;
        /// <summary>
        /// Bound and Height read this cached rectangle.
        /// </summary>
        internal Rectangle m_Bound;
        bool m_isPressed;
        B1VScrollBar m_VScrollBar;

        public Rectangle Bound
        {
            get { return m_Bound; }
        }

        public int Height
        {
            get
            {
                return m_Bound.Height ;
            }            
        }
        public Point Location
        {
            get { return m_Location; }
            set
            {
                m_Location = value;
                m_Bound = new Rectangle(m_Location, m_Size);
                m_VScrollBar.Invalidate();
            }
        }
        public Size Size
        {
            get { return m_Size; }
            set
            {
                m_Size = value;
                m_Bound = new Rectangle(m_Location, m_Size);
                m_VScrollBar.Invalidate();
            }
        }

     
        public B1VScrollBarThumb(B1VScrollBar vScrollBar)
        {
            // The owner must be stored before Size is set, because the Size setter invalidates it.
            // The thumb starts VSThumnbW wide and one pixel high.
            m_VScrollBar = vScrollBar;
            Size = new Size(B1CommonScrollUtility.VSThumnbW, 1);
        }
        internal bool IsPressed
        {
            get { return m_isPressed; }
            set 
            {
                // Setting the same value again causes no repaint.
                if (m_isPressed != value)
                {
                    m_isPressed = value;
                    m_VScrollBar.Invalidate(Bound);
                    // Update paints the invalidated thumb area at once, instead of waiting for the
                    // next paint message.
                    m_VScrollBar.Update();
                }
            }        
        }

       

    }
}
