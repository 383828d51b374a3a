/*
 * Borderless, rounded tool window that can still be resized from its right and bottom edges. It
 * removes the system frame and clips itself to a rounded region that is rebuilt on every size
 * change. It also answers the Windows hit-test message itself, reporting sizing zones near the
 * right and bottom edges and client area everywhere else.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Drawing;

namespace B1CustomControl
{
    public abstract class B1ToolWindowBase : Form
    {

        #region constructor
        public B1ToolWindowBase()
        {
            //remove sysbox
            base.FormBorderStyle = FormBorderStyle.None;
            this.DoubleBuffered = true;

            OnResizeRegion();
        }
        #endregion

        #region property block
       
        /// <summary>
        /// Hides the base property for readers: it always reports Sizable, although the actual base
        /// style is None.
        /// </summary>
        public FormBorderStyle FormBorderStyle
        {
            get
            {
                return FormBorderStyle.Sizable;
            }
        }

        #endregion
        #region override block

        protected override void WndProc(ref Message m)
        {
            // 0x84 is WM_NCHITTEST; it is handled entirely here and never reaches the base.
            if (m.Msg == 0x84)
            {
                Point hitPt;

                try
                {
                    // LParam carries screen coordinates, which the Point(int) constructor splits
                    // from the low and high words.
                    hitPt = this.PointToClient(new Point(unchecked((int)m.LParam.ToInt64())));

                    // A result of 1 means HTCLIENT, so outside the edge bands the window responds to
                    // the mouse as client area, not as a caption or border.
                    m.Result = OnHitTest(ref hitPt);
                }
                catch (Exception ex){
                    // Errors are only written to the console, and Result keeps its prior value.
                    string rusltStr = ex.ToString() + ":::::" + m.Result;
                    Console.WriteLine(rusltStr);
                }

                return;
            }

            base.WndProc(ref m); 
        }

        /// <summary>
        /// Example on a 200 × 100 window: (195, 96) is within 8 px of both edges, giving 17; (195,
        /// 50) gives 11; (50, 96) gives 15; (100, 50) stays 1. The +4 allowance also catches points
        /// just past the edge.
        /// </summary>
        internal virtual IntPtr OnHitTest(ref Point hitPt)
        {
            IntPtr result = new IntPtr(1);// HTCLIENT

            int dragableBaseLineBottomRight = 4;
            int dragableBaseLineTopLeft = 8;

            if (hitPt.X >= Width - dragableBaseLineTopLeft && hitPt.X <= Width + dragableBaseLineBottomRight &&
                hitPt.Y >= Height - dragableBaseLineTopLeft && hitPt.Y <= Height + dragableBaseLineBottomRight)
            {
                result = (IntPtr)17;// HTBOTTOMRIGHT
            }
            else if (hitPt.X >= Width - dragableBaseLineTopLeft && hitPt.X <= Width + dragableBaseLineBottomRight)
            {
                result = (IntPtr)11;// HTRIGHT    
            }
            else if (hitPt.Y >= Height -dragableBaseLineTopLeft && hitPt.Y <= Height + dragableBaseLineBottomRight)
            {             
                result = (IntPtr)15;//HTBOTTOM
            }

            return result;
        }

        internal virtual void OnResizeRegion()
        {
            // The constructor calls this too, so the first shape exists before any resize.
            this.Region = RegionShaper.BuildFormRoundRectRegion(4.0f, this.Size );
        }
        #endregion

        protected override void OnSizeChanged(EventArgs e)
        {
 	        base.OnSizeChanged(e);

            OnResizeRegion();

            Invalidate();
        }
    }
}
