/*
 * Simple painted edit control: it has a background in the edit color, a rounded region rebuilt on
 * resize, and a one-pixel border. When the protected m_flag is true, it also draws the
 * choose-from-list picker image at the right edge.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Drawing;
using B1CustomControl.Resources;

namespace B1CustomControl.Design
{
    [ToolboxBitmap(typeof(B1EditText), "Icons.B1EditText.bmp")]
    public class B1EditText : Control
    {
        public B1EditText()
        {
            BackColor = B1ColorStyle.EditBackColor;
            DoubleBuffered = true;
            m_flag = false;
        }


        protected bool m_flag; 
               
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Region = RegionShaper.BuildEditRoundRectRegion(1f, this.Size);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width − 1 and Height − 1 keep the right and bottom lines inside the control.
            e.Graphics.DrawRectangle(B1PenStyle.EditBorderPen, 0, 0, this.Width - 1, this.Height - 1);
            //Draw Additional Resource such as chooseFromList
            if (m_flag)
            {
                // The image is drawn at its natural size, flush with the right edge at the top.
                e.Graphics.DrawImage(
                    B1ControlImageMgr.PICKERchoosefromlist,
                    this.Width - B1ControlImageMgr.PICKERchoosefromlist.Width,
                    0,
                    B1ControlImageMgr.PICKERchoosefromlist.Width,
                    B1ControlImageMgr.PICKERchoosefromlist.Height
                );
            }
        }
    }
}
