/*
 * A panel that draws its own one-pixel border and carries its own vertical and horizontal scroll
 * bars, laid out along the right and bottom edges on each resize. A Scroll event from either bar
 * goes to OnScroll. OnScroll hands the bar's new value and orientation to a
 * ScrollableControlScrollUitility, which moves every other child and tracks the accumulated
 * origin. The event is then raised again through the panel's own Scroll. AutoScroll, VScroll and
 * HScroll hide the base members and only store flags. AutoScrollPosition reads or moves the
 * tracked origin when AutoScroll and a bar are on, with vertical taking priority.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Drawing;
using B1CustomControl.Resources;

namespace B1CustomControl
{
    [ToolboxBitmap(typeof(B1Panel), "Icons.B1Panel.bmp")]
    public class B1Panel : Panel
    {
        public  B1Panel() : base()
        {
            this.DoubleBuffered = true;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = BorderStyle.None;
            // The bars are ordinary children, so the scroll utility must skip them; that is why
            // both bars are passed on every scroll call.
            m_VScrollBar = new B1VScrollBar();
            this.Controls.Add(m_VScrollBar);
            m_HScrollBar = new B1HScrollBar();
            this.Controls.Add(m_HScrollBar);
            m_VScrollBar.Scroll +=new ScrollEventHandler(m_VScrollBar_Scroll);
            m_HScrollBar.Scroll += new ScrollEventHandler(m_HScrollBar_Scroll);
            m_ScrollUtility = new ScrollableControlScrollUitility(this);

        }

        private B1VScrollBar m_VScrollBar;
        private B1HScrollBar m_HScrollBar;

        private  ScrollEventHandler scroll;
        /// <summary>
        /// Hides Panel.Scroll and is raised only after the children have been moved.
        /// </summary>
        new public event ScrollEventHandler Scroll
        {
            add
            {
                ScrollEventHandler prevHandler = this.scroll;
                ScrollEventHandler assumedValue;
                do
                {
                    assumedValue = prevHandler;
                    ScrollEventHandler newHandler = (ScrollEventHandler)Delegate.Combine(assumedValue, value);
                    prevHandler = System.Threading.Interlocked.CompareExchange(ref scroll, newHandler, assumedValue);
                }
                while (prevHandler != assumedValue);


            }
            remove
            {
                ScrollEventHandler prevHandler = this.scroll;
                ScrollEventHandler assumedValue;
                do
                {
                    assumedValue = prevHandler;
                    ScrollEventHandler newHandler = (ScrollEventHandler)Delegate.Remove(assumedValue, value);
                    prevHandler = System.Threading.Interlocked.CompareExchange(ref scroll, newHandler, assumedValue);
                }
                while (prevHandler != assumedValue);


            }
        }

        private bool m_autoScroll;
        /// <summary>
        /// Only stores a flag read by AutoScrollPosition; it does not change the base panel's own
        /// scrolling.
        /// </summary>
        public bool AutoScroll
        {
            get
            {
                return this.m_autoScroll;
            }
            set
            {
                this.m_autoScroll = value;
            }
        }

        private ScrollableControlScrollUitility m_ScrollUtility;
        private bool m_isVScrollVisable;
        /// <summary>
        /// Besides storing the flag read by AutoScrollPosition, shows or hides the vertical bar.
        /// </summary>
        public bool VScroll
        {
            get
            {
                return this.m_isVScrollVisable;
            }
            set
            {
                this.m_isVScrollVisable = value;
                if (this.m_VScrollBar != null)
                {
                    this.m_VScrollBar.Visible = value;
                }
                
            }
        }

        private bool m_isHScrollVisable;
        public bool HScroll
        {
            get
            {
                return this.m_isHScrollVisable;
            }
            set
            {
                this.m_isHScrollVisable = value;
                if (this.m_HScrollBar != null)
                {
                    this.m_HScrollBar.Visible = value;
                }
            }
        }
 
        /// <summary>
        /// When both bars are on, only the vertical branch runs, giving X 0 and the current Y
        /// origin. With AutoScroll off the result is always (0, 0).
        /// </summary>
        public Point AutoScrollPosition
        {
            get
            { 
              if (this.m_autoScroll && m_isVScrollVisable)
              {
                   return new Point(0, m_ScrollUtility.CurrentDrawOrignY);
              }
              if (this.m_autoScroll && m_isHScrollVisable)
              {
                   return new Point(m_ScrollUtility.CurrentDrawOrignX,0);
              }
              return new Point(0,0); 
            }
            set
            {
              if (this.m_autoScroll && m_isVScrollVisable)
              {
                   // Children move by the difference from the current origin. For example, origin
                   // -40 and a requested Y of -100 pass an offset of 60, which leaves the origin
                   // at -100, equal to value.Y.
                   this.m_ScrollUtility.Scroll(m_ScrollUtility.CurrentDrawOrignY - value.Y, ScrollOrientation.VerticalScroll, this.m_HScrollBar, this.m_VScrollBar); 
                   return;
              }
              if (this.m_autoScroll && m_isHScrollVisable)
              {
                 this.m_ScrollUtility.Scroll(m_ScrollUtility.CurrentDrawOrignX - value.X, ScrollOrientation.HorizontalScroll, this.m_HScrollBar, this.m_VScrollBar);
              } 
            }             
        }

   
        void m_HScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // OnScroll moves the children before subscribers are told, so handlers see the new
            // layout.
            this.OnScroll(e);
            if (this.scroll != null)
            {
                this.scroll(this, e);
            }
        }

        void m_VScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            this.OnScroll(e);
            if (this.scroll != null)
            {
               this.scroll(this, e);
            }
            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The border is drawn at Width - 1 and Height - 1 so its right and bottom lines stay
            // inside the client area.
            B1GenneralRender.DrawRect(e.Graphics, 0, 0, this.Width - 1, this.Height - 1, B1PenStyle.EditBorderPen);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.SuspendLayout();
            // For example, a 200x100 panel puts the vertical bar at (181, 1) sized 20x85 and the
            // horizontal bar at (1, 81) sized 185x20.
            m_VScrollBar.Location = new Point(this.Width - 19, 1);
            m_VScrollBar.Size = new Size(20, this.Height - 15);
            m_HScrollBar.Location = new Point(1, this.Height - 19);
            m_HScrollBar.Size = new Size(this.Width - 15, 20);
            this.ResumeLayout();
        }

        /// <summary>
        /// Replaces the base behavior. The bar's NewValue is passed on as the pixel offset to move
        /// children by, and base.OnScroll is not called.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs e)
        {
            this.m_ScrollUtility.Scroll(e.NewValue, e.ScrollOrientation, this.m_HScrollBar, this.m_VScrollBar); 
        }
    }
}
