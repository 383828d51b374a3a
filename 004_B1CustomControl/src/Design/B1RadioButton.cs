/*
 * A lightweight radio-button look-alike that always draws the checked-enabled image at 14x14 in
 * the top-left corner, with its Text 16 pixels to the right, and widens itself when the text gets
 * longer.
 */
using System;
using System.Windows.Forms;
using 
 System.Drawing;

namespace B1CustomControl.Design
{
    [System.Drawing.ToolboxBitmap(typeof(B1RadioButton), "Icons.B1RadioButton.bmp")]
    public class B1RadioButton:Control
    {
        public B1RadioButton()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor,true);
            this.BackColor = Color.Transparent;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The width grows to the font's point size times the character count and never
            // shrinks. For example, 9-point text of 10 characters needs 90 pixels.
            if (this.Width < (int)(Resources.B1FontStyle.B1EditFont.SizeInPoints * this.Text.Length))
            {
                this.Width = (int)(Resources.B1FontStyle.B1EditFont.SizeInPoints * this.Text.Length);
            }
            
        }
      
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            // These high-quality modes apply to both the image and the text drawn below.
            pevent.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            pevent.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            pevent.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            Drawing.B1SingleImageRender.Draw(pevent.Graphics, 0, 0, 14, 14, Resources.B1ControlImageMgr.RadioCheckedEnabled);
            pevent.Graphics.DrawString(this.Text, Resources.B1FontStyle.B1EditFont, Resources.B1BrushStyle.FontBrush, 16, 1);
        }
    }
}
