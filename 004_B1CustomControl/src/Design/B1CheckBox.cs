/*
 * Lightweight check box look that always paints the checked image at the top-left with its Text
 * beside it, and holds no checked state. Text changes widen the control so the caption fits,
 * allowing the edit font's point size per character.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Drawing;

namespace B1CustomControl.Design
{
    [System.Drawing.ToolboxBitmap(typeof(B1CheckBox), "Icons.B1CheckBox.bmp")]
    public class B1CheckBox : Control
    {
        public B1CheckBox() 
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
        }
        protected override void  OnTextChanged(EventArgs e)
        {
 	        base.OnTextChanged(e);

            // Width only grows and never shrinks. With a 9-point font and 10 characters, the
            // minimum width is 90 pixels.
            if (this.Width < (int)(B1CustomControl.Resources.B1FontStyle.B1EditFont.SizeInPoints *
                                    this.Text.Length))
            {
                this.Width = (int)(B1CustomControl.Resources.B1FontStyle.B1EditFont.SizeInPoints * this.Text.Length);
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
 	        base.OnPaint(pevent);
            pevent.Graphics.InterpolationMode =
                     System.Drawing.Drawing2D.InterpolationMode.High;
            pevent.Graphics.PixelOffsetMode =
                     System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            pevent.Graphics.SmoothingMode =
                     System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // The glyph fills 14 by 14 at the origin, and the text starts at x = 16, two pixels to
            // its right.
            B1SingleImageRender.Draw(pevent.Graphics,
                                     0, 0, 14, 14,
                                     B1CustomControl.Resources.B1ControlImageMgr.CBCheckedEnabled);

            pevent.Graphics.DrawString(this.Text, B1CustomControl.Resources.B1FontStyle.B1EditFont, B1CustomControl.Resources.B1BrushStyle.FontBrush, 16, 1);
        }
    }
}
