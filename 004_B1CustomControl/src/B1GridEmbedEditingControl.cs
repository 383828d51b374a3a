/*
 * A borderless text editing control for grid cells that keeps a small embedded control on its
 * right edge. It switches colour on focus and passes its background colour to its parent. The
 * choose-from subclass embeds a B1ChooseFormButton and forwards its clicks to a hidden
 * B1ChooseFromEdit. Any text change in that hidden edit is copied into the editor's own text. Its
 * settings come from the current cell's B1GridChooseFromColumn each time the editor changes
 * parent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Resources;

namespace B1CustomControl
{
	class B1GridEmbedEditingControl : DataGridViewTextBoxEditingControl
	{
		protected B1EditEmbedControl m_EmbedControl;

		/// <summary>
		/// The constructor is protected, so only subclasses can be created; they set
		/// m_EmbedControl.
		/// </summary>
		protected B1GridEmbedEditingControl()
			: base()
		{
			BorderStyle = BorderStyle.None;
		}

		protected override void OnResize(EventArgs e)
		{

			base.OnResize(e);

			if (null != m_EmbedControl)
			{
				// The embedded control is right-aligned and one pixel down. Example: with a width
				// of 100 and a 13-pixel control, it sits at x = 87.
				m_EmbedControl.Location = new System.Drawing.Point(Width - m_EmbedControl.Width, 1);
			}
		}

        protected override void OnEnter(EventArgs e)
        {
            BackColor = B1ColorStyle.FocusedEditBackColor;
            Invalidate();
			base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Invalidate();
            BackColor = B1ColorStyle.EditBackColor;
			base.OnLeave(e);
        }

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);

			if (Parent != null)
			{
				Parent.BackColor = BackColor;
			}
		}
	}

	class B1GridChooseFromEditingControl : B1GridEmbedEditingControl
	{
		private B1ChooseFromEdit m_EditImp;

		public B1GridChooseFromEditingControl()
			: base()
		{
			this.SuspendLayout();
			m_EmbedControl = new B1ChooseFormButton();
			// The button is 13 by 13, and its image is drawn one pixel left and two pixels above
			// that area.
			m_EmbedControl.ImageRect = new Rectangle(-1, -2, 14, 14);
			m_EmbedControl.Size = new System.Drawing.Size(13, 13);
			this.Controls.Add(m_EmbedControl);
			this.ResumeLayout();
			// This must run after m_EmbedControl is set, since it subscribes to its Click event.
			InitializeChooseFromEdit();
		}

		protected override void OnParentChanged(EventArgs e)
		{
			
			base.OnParentChanged(e);

			// Settings are read from the column of the grid's current cell each time the editor
			// changes parent; nothing is read when there is no current cell, and the current cell
			// must be in a B1GridChooseFromColumn, or the code throws.
			if (EditingControlDataGridView.CurrentCell == null)
			{
				return;
			}
			int currcolIndex = EditingControlDataGridView.CurrentCell.ColumnIndex;
			B1GridChooseFromColumn column = EditingControlDataGridView.Columns[currcolIndex] as B1GridChooseFromColumn;
			this.ChooseFormListType = column.ChooseFormListType;
			this.AutoDisplayChooseFromList = true;
			this.CanNew = column.CanNew;
			this.BindChooseFromListColumn = column.BindChooseFromListColumn;
			// The hidden edit is given the grid's form as its parent.
			m_EditImp.Parent = EditingControlDataGridView.FindForm();
		}

		internal Type ChooseFormListType
		{
			get
			{
				return m_EditImp.ChooseFormListType;
			}
			set
			{
				m_EditImp.ChooseFormListType = value;
			}
		}

		internal bool AutoDisplayChooseFromList
		{
			get
			{
				return m_EditImp.AutoDisplayChooseFromList;
			}
			set
			{
				m_EditImp.AutoDisplayChooseFromList = value;
			}
		}

		internal bool CanNew
		{
			get
			{
				return m_EditImp.CanNew;
			}
			set
			{
				m_EditImp.CanNew = value;
			}
		}
		internal string BindChooseFromListColumn
		{
			get
			{
				return m_EditImp.BindChooseFromListColumn;
			}
			set
			{
				m_EditImp.BindChooseFromListColumn = value;
			}
		}


		void InitializeChooseFromEdit()
		{
			m_EditImp = new B1ChooseFromEdit();
			// The choose-from edit is never shown; the editor uses it only through
			// ClickChooseButton and its text.
			m_EditImp.Visible = false;

			m_EmbedControl.Click += new EventHandler(m_EmbedControl_Click);

			m_EditImp.TextChanged += new EventHandler(m_EditImp_TextChanged);
		}

		void m_EditImp_TextChanged(object sender, EventArgs e)
		{
			// Text chosen through the hidden edit becomes the grid editor's text.
			Text = m_EditImp.Text;
		}

		void m_EmbedControl_Click(object sender, EventArgs e)
		{
			m_EditImp.ClickChooseButton();
		}
	}
}
