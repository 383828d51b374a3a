/*
 * Builds a split button that is also a combo. B1ComboButton covers the native combo with a
 * B1ComboButtonButtonPart child that draws a caption face and a narrow drop-down strip with a
 * divider and a triangle. The part computes these areas from its size on resize and swaps pressed
 * and normal images on mouse down and up. Releasing over the strip toggles the owner's list if it
 * has items; any other release closes it. When a selection closes the list, the owner writes the
 * chosen item into the caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Resources;
using B1CustomControl.Drawing;

namespace B1CustomControl
{
	/// <summary>
	/// Fixed pixel sizes shared by the button part's layout and the triangle control; the private
	/// constructor prevents instances.
	/// </summary>
	internal class ComboButtonParam
	{
		// ButtonPart width
		internal const int DropDownPartWidth = 14;
		internal const int DividerPartWidth	= 5;

		internal const int TriangleWidth	= 6;
		internal const int TriangleHeight	= 6;
		/// <summary>
		/// The triangle's left and top sit this many pixels in from the right and bottom edges.
		/// </summary>
		internal const int TriangleOffset	= 10;

		private ComboButtonParam()
		{			
		}
	}

	/// <summary>
	/// Triangle image control that uses one face for normal, pressed and hovered states and a
	/// separate disabled face; the default placement is (0, 2).
	/// </summary>
	internal class B1ComboButtonTriangle : B1NonStrecthable4statesImagedControl
	{
		public B1ComboButtonTriangle() : this(0, 2)
		{
		}

		public B1ComboButtonTriangle(int left, int top)
			: base()
		{
			m_NormalFace				= B1ControlImageMgr.PopupBtnTriangle;
			m_PressedFace				= m_NormalFace;
			m_HoveredFace				= m_NormalFace;
			m_DisabledFace				= B1ControlImageMgr.PopupBtnTriangleDisabled;
			m_CurrentFace				= m_NormalFace;

			Bounds						= new Rectangle(left, top, 
				ComboButtonParam.TriangleWidth, ComboButtonParam.TriangleHeight);
		}
	}

	internal class B1ComboButtonButtonPart : UserControl
	{
		private B1ComboButton						m_ComboButton;
		private Image								m_ButtonPart;
		private Image								m_DropDownPart;
		private Image								m_DividerPart;
		private Image								m_TrianglePart;
		private Rectangle							m_adjustButtonArea;
		private Rectangle							m_adjustDropDownArea;
		private Rectangle							m_adjustDividerArea;
		private Rectangle							m_adjustTriangleArea;
		/// <summary>
		/// True while the caption area is held down; it draws the caption one pixel lower.
		/// </summary>
		private bool								m_isPressed;

		internal B1ComboButtonButtonPart(B1ComboButton comboButton)
		{
			m_ComboButton							= comboButton;
			m_ButtonPart							= B1ControlImageMgr.StandardButton;
			m_DropDownPart							= B1ControlImageMgr.StandardButton;
			m_DividerPart							= B1ControlImageMgr.ComboBtnDivider;
			m_TrianglePart							= B1ControlImageMgr.PopupBtnTriangle;
			DoubleBuffered							= true;
			m_isPressed								= false;
		}

		public string Caption
		{
			get { return Text; }
			set { Text = value; }
		}

		protected override void OnResize(EventArgs e)
		{
			// For 80x20, the caption area is (0, 0, 65, 20), the strip is (66, 0, 14, 20), the
			// divider is (64, 0, 5, 20) overlapping both, and the triangle is (70, 10, 6, 6).
			m_adjustButtonArea						= 
				new Rectangle(0,
				0, 
				Width - ComboButtonParam.DropDownPartWidth - 1, 
				Height);

			m_adjustDropDownArea					= 
				new Rectangle(Width - ComboButtonParam.DropDownPartWidth,
				0, 
				ComboButtonParam.DropDownPartWidth, 
				Height);
			m_adjustDividerArea						= 
				new Rectangle(Width - ComboButtonParam.DropDownPartWidth - 2,
				0, 
				ComboButtonParam.DividerPartWidth, 
				Height);
			m_adjustTriangleArea					= 
				new Rectangle(Width - ComboButtonParam.TriangleOffset,
				Height - ComboButtonParam.TriangleOffset, 
				ComboButtonParam.TriangleWidth, 
				ComboButtonParam.TriangleHeight);

			// The areas are set before base.OnResize, so Resize handlers and the next paint see
			// the new layout.
			base.OnResize (e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Faces are restored first. Then the release point, not the press point, decides
			// whether the list toggles or closes.
			SwitchFace(e.Location, false);
			base.OnMouseUp (e);

			if(m_adjustDropDownArea.Contains(e.Location) && m_ComboButton.Items.Count > 0)
			{
				m_ComboButton.DroppedDown		= !m_ComboButton.DroppedDown;
			}
			else
			{
				m_ComboButton.DroppedDown			= false;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);
			SwitchFace(e.Location, true);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);
			// Leaving the control restores every image to normal and repaints.
			ResetFace();
		}

		protected override void OnPaint(PaintEventArgs e) 
		{			
			// Face images are drawn first, then the caption over them, then the base paint.
			DrawFace(e.Graphics);
			DrawCaption(e.Graphics);
			base.OnPaint(e);
		}

		private void DrawCaption(Graphics graphic)
		{
			// An empty caption draws nothing. The text is centred over the whole client area,
			// strip included: width 80 and text 30 wide give x 25.
			if(Text.Length > 0)
			{
				SizeF szF					= graphic.MeasureString(Text, Font);

				if(!m_isPressed)
				{
					graphic.DrawString(Text,
						B1FontStyle.B1ComboFont,
						new SolidBrush(ForeColor), 
						(ClientSize.Width - szF.Width) / 2, 
						(ClientSize.Height - szF.Height) / 2);
				}
				else
				{
					graphic.DrawString(Text,
						B1FontStyle.B1ComboFont,
						new SolidBrush(ForeColor), 
						(ClientSize.Width - szF.Width) / 2, 
						(ClientSize.Height - szF.Height) / 2 + 1);
				}
			}
		}

		private void DrawFace(Graphics graphic)
		{	
			// The divider is drawn after the strip so it sits on their boundary; the triangle is
			// drawn last, on top.
			B1ComboButtonRender.DrawButton(graphic,
				m_adjustButtonArea.Left,
				m_adjustButtonArea.Top,
				m_adjustButtonArea.Width,
				m_adjustButtonArea.Height,
				m_ButtonPart);
			B1ComboButtonRender.DrawDropDown(graphic,
				m_adjustDropDownArea.Left,
				m_adjustDropDownArea.Top,
				m_adjustDropDownArea.Width,
				m_adjustDropDownArea.Height,
				m_DropDownPart);

			B1ComboButtonRender.DrawDivider(graphic,
				m_adjustDividerArea.Left,
				m_adjustDividerArea.Top,
				m_adjustDividerArea.Width,
				m_adjustDividerArea.Height,
				m_DividerPart);

			B1ComboButtonRender.DrawTriangle(graphic,
				m_adjustTriangleArea.Left,
				m_adjustTriangleArea.Top,
				m_adjustTriangleArea.Width,
				m_adjustTriangleArea.Height,
				m_TrianglePart);
		}

		private void SwitchFace(Point clickPt, bool isDown)
		{			
			// Only the area under the point changes. A point in neither area, such as x 65 in an
			// 80-wide part, changes no image but still repaints.
			if(m_adjustButtonArea.Contains(clickPt))
			{
				if(isDown)
				{
					m_ButtonPart				= B1ControlImageMgr.StandardButtonPressed;
					// Both halves share the divider, so pressing either one shows the pressed
					// divider.
					m_DividerPart				= B1ControlImageMgr.ComboBtnDividerPressed;
					m_isPressed					= true;
				}
				else
				{
					m_ButtonPart				= B1ControlImageMgr.StandardButton;
					m_DividerPart				= B1ControlImageMgr.ComboBtnDivider;
					m_isPressed					= false;
				}
			}
			else if(m_adjustDropDownArea.Contains(clickPt))
			{
				if(isDown)
				{
					m_DropDownPart				= B1ControlImageMgr.StandardButtonPressed;
					m_DividerPart				= B1ControlImageMgr.ComboBtnDividerPressed;
					// The pressed triangle sits one pixel lower, like the pressed caption.
					m_adjustTriangleArea		= 
						new Rectangle(
						Size.Width - ComboButtonParam.TriangleOffset,
						Size.Height - ComboButtonParam.TriangleOffset + 1, 
						ComboButtonParam.TriangleWidth, 
						ComboButtonParam.TriangleHeight);
				}
				else
				{
					m_DropDownPart				= B1ControlImageMgr.StandardButton;
					m_DividerPart				= B1ControlImageMgr.ComboBtnDivider;
					m_adjustTriangleArea		= 
						new Rectangle(
						Size.Width - ComboButtonParam.TriangleOffset,
						Size.Height - ComboButtonParam.TriangleOffset, 
						ComboButtonParam.TriangleWidth, 
						ComboButtonParam.TriangleHeight);
				}
			}

			Invalidate();
		}

		private void ResetFace()
		{			
			// Restores all three images and the unshifted triangle, but leaves m_isPressed
			// unchanged.
			m_ButtonPart					= B1ControlImageMgr.StandardButton;
			m_DropDownPart					= B1ControlImageMgr.StandardButton;
			m_DividerPart					= B1ControlImageMgr.ComboBtnDivider;
			m_adjustTriangleArea			= 
				new Rectangle(
				Size.Width - ComboButtonParam.TriangleOffset,
				Size.Height - ComboButtonParam.TriangleOffset, 
				ComboButtonParam.TriangleWidth, 
				ComboButtonParam.TriangleHeight);
			Invalidate();
		}
	}

	[System.Drawing.ToolboxBitmap(typeof(B1ComboButton),"Icons.B1ComboButton.bmp")]
	public class B1ComboButton : B1ComboBase
	{					
		private B1ComboButtonButtonPart				m_ButtonPart;
		/// <summary>
		/// When true, the button part is inset by one pixel on each side.
		/// </summary>
		private bool								m_isInDesignMode;

		internal bool InDesignMode
		{
			get { return m_isInDesignMode; }
			set 
			{
				m_isInDesignMode						= value;
				if(m_isInDesignMode)
				{
					m_ButtonPart.Location				= new Point(1, 0);
					m_ButtonPart.Width					= Width - 2;
				}
				else
				{					
					m_ButtonPart.Location				= new Point(0, 0);
					m_ButtonPart.Width					= Width;
				}
			}
		}

		public B1ComboButton()
		{
			BackColor						= B1ColorStyle.ComboButtonBackColor;
			
			// The list opens 17 px below the top instead of 11.
			m_DropDownPosY					= 17;
			FontHeight						= 10;

			m_ButtonPart					= new B1ComboButtonButtonPart(this);
			
			Controls.Add(m_ButtonPart);
			ResumeLayout();

			m_isInDesignMode				= false;
		}

		public new Color BackColor
		{
			get { return base.BackColor; }
			// Ignores the value; the back color stays ComboButtonBackColor.
			set { base.BackColor = B1ColorStyle.ComboButtonBackColor; }
		}

		public string Caption
		{
			get { return m_ButtonPart.Caption; }
			set { m_ButtonPart.Caption = value; }
		}

		protected override void OnDropDownClosed(EventArgs e)
		{
			base.OnDropDownClosed (e);
			// Also runs after each list selection through the base hook. An item such as "Red"
			// gives the caption "Selected Red".
			if(SelectedItem != null)
			{
				m_ButtonPart.Caption	= "Selected " + SelectedItem.ToString();
			}
			Refresh();
		}		

		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			// Keeps the part in front of the native combo and as tall as it; the width follows the
			// design-mode inset.
			m_ButtonPart.BringToFront();
			m_ButtonPart.Height				= Height;
			if(m_isInDesignMode)
			{
				m_ButtonPart.Width			= Width - 2;
			}
			else
			{
				m_ButtonPart.Width			= Width;
			}
			Win32NativeEngine.LayoutAPI.PI_ComboFunc003(Handle, Width, Height);
		}		

		protected override void WndProc(ref Message m)
		{
			// WM_SIZE (5) is not passed to the base. No border is drawn here, because the button
			// part covers the control.
			if(m.Msg != 5)
			{
				base.WndProc(ref m);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(m_ButtonPart != null)
					m_ButtonPart.Dispose();
			}	

			base.Dispose (disposing);
		}		

		public IntPtr InternalHandle
		{
			// Returns the button part's handle, not this combo's; reading it creates that handle
			// if needed.
			get { return m_ButtonPart.Handle; }
		}
	}
}
