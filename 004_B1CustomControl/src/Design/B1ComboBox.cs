/*
 * Paint-only design control for B1ComboBox. It sets a rounded region on each size change, then
 * draws the edit border and the arrow image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Resources;
using B1CustomControl.Drawing;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace B1CustomControl.Design
{
	[System.Drawing.ToolboxBitmap(typeof(B1ComboBox),"Icons.B1ComboBox.bmp")]
	public class B1ComboBox : Control
	{		
		public B1ComboBox()
		{
			BackColor = B1ColorStyle.EditBackColor;
			DoubleBuffered = true;
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);

			Region = RegionShaper.BuildEditRoundRectRegion(1, Size);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			e.Graphics.DrawRectangle(B1PenStyle.EditBorderPen, 0, 0, Width - 1, Height - 1);
			// The arrow is drawn 8x8 at x = Width - 11, so width 100 puts it at 89.
			e.Graphics.DrawImage(B1ControlImageMgr.ButtonArrowDown, Width - 11, 1, 8, 8);
		}	
	}
}
