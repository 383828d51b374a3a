/*
 * Provides a fixed-size label that paints itself double-buffered and, after the standard label
 * drawing, draws a one-pixel line in the edit border pen along its bottom row, giving the text an
 * underline look.
 */
using System.Windows.Forms;
using B1CustomControl.Resources;
using System.Drawing;

namespace B1CustomControl
{
      [ToolboxBitmap(typeof(B1StaticText), "Icons.B1StaticText.bmp")]
    public class B1StaticText:Label
    {
        public B1StaticText():base()
        {
            AutoSize = false;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true); 
            this.Font = B1FontStyle.B1EditFont;
            this.BackColor = B1ColorStyle.FormBackColor;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine (B1PenStyle.EditBorderPen, 0, Size.Height-1 , Size.Width-1,Size .Height-1 );
        }

    }
}
