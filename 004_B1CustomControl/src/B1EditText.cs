/*
 * A borderless single-line TextBox that draws its own one-pixel border after each native paint and
 * clips itself to a rounded region. SetRegion sets the height, region and content rectangle at
 * InitLayout and again on each later size change. Focus, mouse and key events repaint only the
 * content rectangle. B1EmbedControlEdit keeps an embedded control pinned to the right edge.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Drawing;
using B1CustomControl.Resources;

namespace B1CustomControl
{
	[System.Drawing.ToolboxBitmap(typeof(B1EditText),"Icons.B1EditText.bmp")]
	public class B1EditText : System.Windows.Forms.TextBox
	{		
		/// <summary>
		/// True between mouse down and up, so moving the mouse with the button held repaints the
		/// content area.
		/// </summary>
		private bool						m_isPressed;
		private int							m_internalHeight;
		private Rectangle					m_ContentRect;
		private bool						m_AfterInitLayout;

		public B1EditText()
		{			
			// Height passed to PI_ComboFunc004 in SetRegion.
			m_internalHeight					= 14;
			m_AfterInitLayout					= false;


			BorderStyle							= System.Windows.Forms.BorderStyle.None;
			BackColor              				= Color.White;
			Font								= B1FontStyle.B1EditFont;
		}

		internal int InternalHeight
		{
			get { return m_internalHeight; }
		}

		new public bool Multiline
		{
			get { return false; }
			set { base.Multiline = false; }
		}
		new public System.Windows.Forms.BorderStyle BorderStyle
		{
			// Reports FixedSingle, matching the border this class draws, while the native style
			// stays None.
			get { return System.Windows.Forms.BorderStyle.FixedSingle; }
			set { base.BorderStyle = System.Windows.Forms.BorderStyle.None; }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			//Draw part ... not entire all.
			Invalidate(m_ContentRect);
			base.OnTextChanged (e);
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			base.WndProc(ref m);
			// The border is drawn after the base has handled WM_PAINT (0x000F), so it sits on top.
			if(m.Msg == 0x000F)
			{
				Graphics graphics	= Graphics.FromHwnd(m.HWnd);
				graphics.DrawRectangle(B1PenStyle.EditBorderPen,
					0, 0, Width - 1, Height - 1);
				OnPaintBorder(graphics);
				graphics.Dispose();
			}
		}

		protected virtual void OnPaintBorder(Graphics graphics)
		{
			
		}

		protected override void OnEnter(EventArgs e)
		{
			BackColor							= B1ColorStyle.FocusedEditBackColor;
			Invalidate(m_ContentRect);
			base.OnEnter (e);
		}

		protected override void OnLeave(EventArgs e)
		{
			Invalidate(m_ContentRect);
			BackColor							= B1ColorStyle.EditBackColor;
			base.OnLeave (e);		
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{			
			if(m_isPressed)
			{
				Invalidate(m_ContentRect);
			}
			base.OnMouseMove (e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			m_isPressed							= true;
			Invalidate(m_ContentRect);
			base.OnMouseDown (e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			m_isPressed							= false;
			Invalidate(m_ContentRect);
			base.OnMouseUp (e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown (e);
			Invalidate(m_ContentRect);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp (e);
			Invalidate(m_ContentRect);
		}

		protected override void InitLayout()
		{
			base.InitLayout ();
			SetRegion();
			// Set after the first SetRegion, so OnSizeChanged ignores size changes made before
			// InitLayout.
			m_AfterInitLayout					= true;
		}

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if(m_AfterInitLayout)
                SetRegion();
        }

		private void SetRegion()
		{
			Win32NativeEngine.LayoutAPI.PI_ComboFunc004( this.Handle, this.Width, m_internalHeight);

			Region					= RegionShaper.BuildEditRoundRectRegion(1, Size);
			// The content rectangle starts inside the 1 px border: 100x20 gives (1, 1, 99, 19).
			m_ContentRect			= new Rectangle(1, 1, Width - 1, Height - 1);
		}
	}	

	public abstract class B1EmbedControlEdit : B1EditText
	{
		internal B1EditEmbedControl	m_EmbedControl;

		public B1EmbedControlEdit()
		{
		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);

			if(m_EmbedControl != null)
			{
				// Right-aligns the embedded control with a 2 px margin: width 120 and embed width
				// 16 give (102, 1).
				m_EmbedControl.Location	= new Point(Width - m_EmbedControl.Width - 2, 1);
			}
		}
	}
}
