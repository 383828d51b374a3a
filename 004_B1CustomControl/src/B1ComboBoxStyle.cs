/*
 * Builds a combo box from a native ComboBox plus child controls. B1ComboBase keeps its items and
 * selection in a separate B1ListBoxEx, and shows, positions and hides that list itself in place of
 * the native drop-down. B1ComboBox lays a read-only edit part and an arrow button over the native
 * combo. Releasing the mouse on the arrow sets DroppedDown, which opens the list m_DropDownPosY
 * pixels below the combo. Picking an item copies it into SelectedItem, lets the subclass update
 * the edit text and focus the arrow, then raises SelectedValueChanged. The arrow pushes its back
 * color to the edit part, so focus colors cover both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Layout;
using B1CustomControl.Resources;

namespace B1CustomControl
{
	/// <summary>
	/// Borderless TextBox that shows the chosen item's text; its size goes to PI_ComboFunc004 with
	/// m_internalHeight instead of any requested height.
	/// </summary>
	internal class B1ComboBoxEditPart : TextBox
	{
		private	int					m_internalHeight;

		internal B1ComboBoxEditPart()
		{
			BorderStyle				= System.Windows.Forms.BorderStyle.None;
			BackColor				= B1ColorStyle.EditBackColor;
			Font					= B1FontStyle.B1ComboFont;
			ForeColor				= B1ColorStyle.EditForeColor;	
		
			// Default 12. A new value from InternalHeight is used only at the next InitLayout or
			// Size assignment.
			m_internalHeight		= 12;
		}

		internal int InternalHeight
		{
			set { m_internalHeight = value; }
		}

		protected override void InitLayout()
		{
			base.InitLayout ();

			// Passes the current width with m_internalHeight, not Height.
			Win32NativeEngine.LayoutAPI.PI_ComboFunc004( this.Handle, this.Width, m_internalHeight);
		}

		/// <summary>
		/// The setter never assigns base.Size; it forwards only value.Width, with m_internalHeight
		/// as the height. For example, Size = (100, 30) passes 100 and 12 by default.
		/// </summary>
		new public System.Drawing.Size Size
		{
			get { return base.Size; }
			set 
			{
				Win32NativeEngine.LayoutAPI.PI_ComboFunc004( this.Handle, value.Width, m_internalHeight);
			}
		}

		/// <summary>
		/// The color changes before the base raises GotFocus, so handlers already see the focused
		/// color.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			BackColor	= B1ColorStyle.FocusedEditBackColor;
			Invalidate();
			base.OnGotFocus (e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			BackColor	= B1ColorStyle.EditBackColor;
			Invalidate();
			base.OnLostFocus (e);
		}
	}

	/// <summary>
	/// Arrow button at the right of B1ComboBox; it opens the list on mouse up and mirrors its back
	/// color into the edit part.
	/// </summary>
	internal class B1ComboBoxArrowDown : B1ArrowDownButton
	{
		protected ComboBox							m_ComboBox;
		private	B1ComboBoxEditPart					m_EditPart;
		/// <summary>
		/// Set by Focus and cleared by the next OnLostFocus or OnMouseUp; it tells OnLostFocus to
		/// restore the normal back color.
		/// </summary>
		protected bool								m_isFocusOnComboBox;
		private	bool								m_DisableBorderDraw;
		private	Size								m_ImageSize;

		internal B1ComboBoxArrowDown(ComboBox comboBox, B1ComboBoxEditPart editPart)
		{
			m_ComboBox							= comboBox;
			m_EditPart							= editPart;
			m_isFocusOnComboBox					= false;
			m_ImageSize							= new Size(7, 7);
			m_ImageLayoutProvider				= new B1ComboxArrowDownButtonLayoutProvider(this);
		}

		internal bool DisableBorderDraw
		{
			set { m_DisableBorderDraw = value; }
		}

		internal Size ImageSize
		{
			get { return m_ImageSize; }
			set { m_ImageSize = value; }
		}

		/// <summary>
		/// Hides Control.Focus and arms the color reset for the next lost focus; B1ComboBox calls
		/// it after a list selection.
		/// </summary>
		public new bool Focus()
		{
			m_isFocusOnComboBox = true;
			return base.Focus ();
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged (e);
			// Copies the color to the edit part so the focus highlight covers the whole combo.
			m_EditPart.BackColor = BackColor;
		}
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
			if(m_isFocusOnComboBox)
			{
				BackColor			= B1ColorStyle.EditBackColor;
				m_isFocusOnComboBox = false;
			}
		}
	
		protected override void OnBeforePaint(PaintEventArgs e)
		{
			// Unless DisableBorderDraw is set, fills the rectangle at Location and Size with the
			// parent's back color before the base paint.
			if(!m_DisableBorderDraw)
				e.Graphics.FillRectangle(new SolidBrush(Parent.BackColor), Location.X, Location.Y, Size.Width, Size.Height);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);
			// Highlights first, then clears the Focus marker so the next lost focus leaves the
			// color alone, and then opens the list. The cast needs m_ComboBox to be a B1ComboBox.
			BackColor			= B1ColorStyle.FocusedEditBackColor;
			m_isFocusOnComboBox = false;
			(m_ComboBox as B1ComboBox).DroppedDown = true;
		}
	}

	/// <summary>
	/// Base for both combo controls. The native ComboBox supplies the window, while items,
	/// selection and drop-down visibility live in m_DropDownList.
	/// </summary>
	public abstract class B1ComboBase : ComboBox
	{
		private	B1ListBoxEx									m_DropDownList;
		private Size										m_InternalSize;
		/// <summary>
		/// Vertical offset of the drop-down list from the combo's top: 11 here, 17 in
		/// B1ComboButton.
		/// </summary>
		internal int										m_DropDownPosY;
		
		public event EventHandler SelectedValueChanged;

		public B1ComboBase()
		{
			SendToBack();
			DoubleBuffered		= true;
			ResizeRedraw		= true;
			FlatStyle			= FlatStyle.Flat;
			Font				= B1FontStyle.B1ComboFont;
			// Owner draw is set here, and the DrawMode property below keeps it set.
			DrawMode			= DrawMode.OwnerDrawVariable;

			m_DropDownPosY		= 11;

			m_DropDownList		= new B1ListBoxEx();
			m_DropDownList.Visible = false;
			m_DropDownList.SelectedValueChanged += new EventHandler(m_DropDownList_SelectedValueChanged);
		}

		internal virtual void OnDropDownListSelectValueChanged()
		{
			// Treats a selection as closing the drop-down and passes null as the EventArgs.
			// B1ComboBox overrides this hook without calling it.
			OnDropDownClosed(null);
		}

		private void m_DropDownList_SelectedValueChanged(object sender, EventArgs e)
		{
			// The selection is copied first, so the hook and SelectedValueChanged handlers read
			// the new SelectedItem; sender is the list, not this combo.
			SelectedItem	= m_DropDownList.SelectedItem;
			OnDropDownListSelectValueChanged();

			if (SelectedValueChanged != null)
			{
				SelectedValueChanged(sender, e);
			}			
		}

		#region Property
		[Browsable(false)]
		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new object SelectedItem
		{
			// Reads from the list. The setter writes both the list and the native combo so they
			// stay in step.
			get { return m_DropDownList.SelectedItem; }
			set 
			{
				m_DropDownList.SelectedItem	= value;
				base.SelectedItem	= value;
			}
		}

		[Localizable(true)]
		[MergableProperty(false)]
		[Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new ListBox.ObjectCollection Items
		{
			// Returns the list's collection, so added items appear in the drop-down list rather
			// than in the native combo's own items.
			get { return m_DropDownList.Items; }
		}

		new public DrawMode DrawMode
		{					
			get { return DrawMode.Normal; }
			// Any assigned value is replaced with OwnerDrawVariable.
			set { base.DrawMode = DrawMode.OwnerDrawVariable; }
		}

		public bool DroppedDown
		{
			// Open means the list is visible. Setting true positions and shows the list; setting
			// false only hides it.
			get { return m_DropDownList.Visible; }
			set 
			{ 
				if( value)
				{
					ShowDropDown();
				}
				else
				{
					m_DropDownList.Visible = value;
				}
			}
		}

		[Localizable(true)]
		new public Size Size
		{
			get { return base.Size; }
			set 
			{ 
				base.Size		= value;
				m_InternalSize	= value;
			}
		}

		new public ComboBoxStyle DropDownStyle
		{
			get { return ComboBoxStyle.DropDown; }
			// Ignores the value and always applies DropDown.
			set { base.DropDownStyle = ComboBoxStyle.DropDown; }
		}

		[Localizable(true)]
		new public FlatStyle FlatStyle
		{
			get { return FlatStyle.Standard; }
			set { base.FlatStyle = FlatStyle.Flat; }
		}
		#endregion

		#region OverrideMethod
		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			// Reapplies B1ComboFont after any font change and sets FontHeight to 5.
			Font				= B1FontStyle.B1ComboFont;
			FontHeight			= 5;
		}

		protected override void OnLocationChanged(EventArgs e)
		{
			base.OnLocationChanged (e);
			// Keeps the list m_DropDownPosY below the combo in parent coordinates; the null check
			// covers calls after Dispose has cleared the field.
			if(m_DropDownList != null)
				m_DropDownList.Location = new Point(Location.X, Location.Y + m_DropDownPosY);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && m_DropDownList != null)
			{
				// Clearing the field makes later location changes skip the list.
				m_DropDownList.Close();
				m_DropDownList	= null;
			}
			base.Dispose (disposing);
		}
		#endregion

		#region Method
		private void ShowDropDown()
		{
			// The first open attaches the list to the combo's parent and sizes it to the combo
			// width by DropDownHeight; later opens keep that size.
			if(m_DropDownList.Parent == null)
			{
				m_DropDownList.Parent	= Parent;
				m_DropDownList.Size		= new Size(Width, DropDownHeight);
			}
			// pt minus Location is the screen position of this control's client origin. Example:
			// Location (20, 30) and client origin on screen at (500, 400) give pt (520, 430), so
			// the list moves to (500, 411) with offset 11, keeping its size and z-order.
			Point pt				= this.PointToScreen(Location);
			MS.WinAPI.WinSysAPI.SetWindowPos(m_DropDownList.InternalHandle, IntPtr.Zero, 
											 pt.X - Location.X, pt.Y - Location.Y + m_DropDownPosY, 
											 0, 0, (int)(MS.WinAPI.Enums.SetWindowPosFlags.SWP_NOSIZE | MS.WinAPI.Enums.SetWindowPosFlags.SWP_NOZORDER | MS.WinAPI.Enums.SetWindowPosFlags.SWP_SHOWWINDOW));	
			

			// Shown, brought to the front and selected so the list takes keyboard focus.
			m_DropDownList.Visible	= true;
			m_DropDownList.BringToFront();
			m_DropDownList.Select();
		}
		#endregion
	}

	/// <summary>
	/// Adds the edit part showing the chosen text and the arrow button as child controls over the
	/// native combo.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(B1ComboBox),"Icons.B1ComboBox.bmp")]
	public class B1ComboBox : B1ComboBase
	{
        internal B1ComboBoxArrowDown			m_buttonArrow;
		internal B1ComboBoxEditPart				m_EditPart;
		protected bool							m_isInitLayout;

		public B1ComboBox()
		{
			BackColor						= B1ColorStyle.EditBackColor;

			m_EditPart						= new B1ComboBoxEditPart();
			m_EditPart.ReadOnly				= true;
			m_EditPart.BringToFront();
			Controls.Add(m_EditPart);
			// Read-only and disabled; in this code its text is set only by
			// OnDropDownListSelectValueChanged.
			m_EditPart.Enabled				= false;

			m_buttonArrow					= new B1ComboBoxArrowDown(this, m_EditPart);
			Controls.Add(m_buttonArrow);
			m_buttonArrow.Size				= new Size(18, 12);
		}

		/// <summary>
		/// Replaces the base hook, so OnDropDownClosed is not called here. It writes the item text
		/// and focuses the arrow, which arms the color reset.
		/// </summary>
		internal override void OnDropDownListSelectValueChanged()
		{
			if(m_EditPart != null && SelectedItem != null)
				m_EditPart.Text		= SelectedItem.ToString();
			m_buttonArrow.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(m_buttonArrow != null)
					m_buttonArrow.Dispose();

				if(m_EditPart != null)
					m_EditPart.Dispose();
			}
			base.Dispose (disposing);
		}
	
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);

			// Skips resizes that arrive before InitLayout has run.
			if(m_isInitLayout)
				OnResetLayout();
		}

		protected override void InitLayout()
		{
			base.InitLayout ();

			Win32NativeEngine.LayoutAPI.PI_ComboFunc001(Handle);

			OnResetLayout();

			m_isInitLayout = true;
		}
		
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// Message 5 (WM_SIZE) is not passed to the base. After WM_PAINT (0x000F), the flat
			// border is drawn on top of the native painting.
			if(m.Msg != 5)
			{
				base.WndProc(ref m);
			}

			if(m.Msg == 0x000F)
			{
				// The Graphics comes from the window handle after base painting, so the border
				// lands over it; subclasses add to it in OnPaintBorder.
				Graphics graphics	= Graphics.FromHwnd(m.HWnd);
				B1CustomControl.Drawing.	B1GenneralRender.DrawRect(
					graphics, 0, 0, Width - 1, Height - 1, B1PenStyle.EditBorderPen);
				OnPaintBorder(graphics);
				graphics.Dispose();
			}
		}

		/// <summary>
		/// Empty hook for subclasses, called after the standard border on each WM_PAINT.
		/// </summary>
		protected virtual void OnPaintBorder(Graphics graphics)
		{
			
		}
		#region Method
		private void OnResetLayout()
		{
			// Right-aligns the arrow with a 1 px margin: width 100 and arrow width 18 place it at
			// (81, 1).
			if(m_buttonArrow != null)
				m_buttonArrow.Location  = new Point(Width - m_buttonArrow.Width - 1, 1);

			if(m_EditPart != null)
			{
				m_EditPart.Location		= new Point(1, 1);
				// The height 0 is ignored, because the edit part's Size setter forwards only the
				// width, here 100 - 18 = 82.
				m_EditPart.Size			= new Size(Width - m_buttonArrow.Width, 0);
			}
			
			// Passes the combo's own width with 14 to PI_ComboFunc004.
			Win32NativeEngine.LayoutAPI.PI_ComboFunc004( this.Handle, this.Width, 14);
			
			// Clips the control to the rounded rectangle built from its current size.
			Region					= Drawing.RegionShaper.BuildEditRoundRectRegion(1, Size);
		}
		#endregion
	}
}
