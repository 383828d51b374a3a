/*
 * Paint-only design control for B1ComboButton. OnResize computes the caption, strip, divider and
 * triangle rectangles with the same numbers as ComboButtonParam, and OnPaint draws the normal
 * images into them with the text on top. Nothing responds to the mouse.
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
	[System.Drawing.ToolboxBitmap(typeof(B1ComboButton),"Icons.B1ComboButton.bmp")]
	public class B1ComboButton : Control
	{	
		Rectangle				m_adjustButtonArea;
		Rectangle				m_adjustDropDownArea;
		Rectangle				m_adjustDividerArea;
		Rectangle				m_adjustTriangleArea;

		private void DrawFace(Graphics graphic)
		{	
			B1ComboButtonRender.DrawButton(graphic,
				m_adjustButtonArea.Left,
				m_adjustButtonArea.Top,
				m_adjustButtonArea.Width,
				m_adjustButtonArea.Height,
				B1ControlImageMgr.StandardButton);
			B1ComboButtonRender.DrawDropDown(graphic,
				m_adjustDropDownArea.Left,
				m_adjustDropDownArea.Top,
				m_adjustDropDownArea.Width,
				m_adjustDropDownArea.Height,
				B1ControlImageMgr.StandardButton);

			B1ComboButtonRender.DrawDivider(graphic,
				m_adjustDividerArea.Left,
				m_adjustDividerArea.Top,
				m_adjustDividerArea.Width,
				m_adjustDividerArea.Height,
				B1ControlImageMgr.ComboBtnDivider);

			B1ComboButtonRender.DrawTriangle(graphic,
				m_adjustTriangleArea.Left,
				m_adjustTriangleArea.Top,
				m_adjustTriangleArea.Width,
				m_adjustTriangleArea.Height,
				B1ControlImageMgr.PopupBtnTriangle);

			// The text x is estimated as length times point size rather than measured: 5
			// characters at 8 pt in width 100 give (100 - 40) / 2 = 30. The y is fixed at 2.
			graphic.DrawString(Text, 
									B1FontStyle.B1EditFont,
									B1BrushStyle.EditForeGroundBrush,
									(ClientSize.Width - Text.Length * (int)Font.SizeInPoints) / 2,
									2);
		}
		public B1ComboButton()
		{
			DoubleBuffered			= true;
			BackColor = B1ColorStyle.ComboButtonBackColor;
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);

			// Same layout as the runtime button part: a 14 px strip, a 5 px divider starting at
			// Width - 16, and a 6x6 triangle 10 px in from the right and bottom.
			m_adjustButtonArea		= 
				new Rectangle(0, 0, Width - 14 - 1, Height);
			m_adjustDropDownArea	= 
				new Rectangle(Width - 14, 0, 14, Height);
			m_adjustDividerArea		= 
				new Rectangle(Width - 14 - 1 - 1, 0, 5, Height);
			m_adjustTriangleArea	= 
				new Rectangle(Width - 10, Height - 10, 6, 6);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			DrawFace(e.Graphics);
		}
	}
}
