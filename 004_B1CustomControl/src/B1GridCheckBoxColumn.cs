/*
 * A checkbox column whose cells draw their own checkbox images over the base painting. The image
 * shows the checked or unchecked value, or a highlighted image while the left mouse button is held
 * down on the cell. The cell keeps the pressed image in a field: mouse down sets it from the
 * edited value and mouse up clears it, and each step repaints only that cell. An indeterminate
 * value gets no extra image. The file also declares a read-only text editing control that hosts a
 * B1CheckBox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Drawing;
using B1CustomControl.Layout;
using B1CustomControl.Resources;

namespace B1CustomControl
{
	public class B1GridCheckBoxColumn : DataGridViewCheckBoxColumn
	{
		public B1GridCheckBoxColumn()
		{
			this.CellTemplate = new B1GridCheckBoxCell();
			CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// Only this constructor turns on three-state values; the bool overload leaves that to
			// the caller.
			ThreeState = true;
		}

        public B1GridCheckBoxColumn(bool threeState)
            : base(threeState)
        {
			this.CellTemplate = new B1GridCheckBoxCell();
			CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}

		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}

			set
			{
				// Ensure that the cell used for the template is a B1GridCheckBoxCell.
				if (value != null &&
					!value.GetType().IsAssignableFrom(typeof(B1GridCheckBoxCell)))
				{
					throw new InvalidCastException("Must be a B1GridCheckBoxCell");
				}
				base.CellTemplate = value;
			}
		}
	}

	class B1GridCheckBoxCell : DataGridViewCheckBoxCell
	{
		/// <summary>
		/// While set, this image overrides the value-based image in Paint; mouse up resets it to
		/// null.
		/// </summary>
		private Image m_currentState;
		private bool m_Ischekced;

		public B1GridCheckBoxCell()
		{
			m_currentState = null;
			m_Ischekced = false;
		}

		/// <summary>
		/// Both fields are copied, so a clone taken while the button is held starts with the
		/// highlight.
		/// </summary>
		public override object Clone()
		{
			B1GridCheckBoxCell cell = base.Clone() as B1GridCheckBoxCell;
			cell.m_currentState = m_currentState;
			cell.m_Ischekced = m_Ischekced;
			return cell;
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds,
			Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
			object value, object formattedValue, string errorText,
			DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
			DataGridViewPaintParts paintParts)
		{
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

			Image image = m_currentState;
			if (image == null)
			{
				// An indeterminate value keeps only the base painting and draws no image.
				if (formattedValue is CheckState && (CheckState)formattedValue == CheckState.Indeterminate)
				{
					return;
				}
				image = IsChecked(formattedValue) ? B1ControlImageMgr.CBCheckedEnabled : B1ControlImageMgr.CBUnCheckedEnabled;
			}
			B1SingleImageRender.Draw(graphics, new B1GridCheckBoxCellLayoutProvider(ref cellBounds), image);
		}

		/// <summary>
		/// Only CheckState.Checked or a true bool count as checked; null, other CheckStates and any
		/// other type are unchecked.
		/// </summary>
		private static bool IsChecked(object formattedValue)
		{
			if (formattedValue is CheckState)
			{
				return (CheckState)formattedValue == CheckState.Checked;
			}
			return formattedValue is bool && (bool)formattedValue;
		}

		protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Mouse down shows the highlighted image for the current value; the value itself changes
			// only on mouse up.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			// The edited formatted value includes uncommitted edits, so the highlight matches what
			// the user currently sees.
			m_Ischekced = IsChecked(GetEditedFormattedValue(e.RowIndex, DataGridViewDataErrorContexts.Formatting));
			if (m_Ischekced)
			{
				m_currentState = B1ControlImageMgr.CBCheckedHilite;
			}
			else
			{
				m_currentState = B1ControlImageMgr.CBUnCheckedHilite;
			}
			// Only this cell is repainted, so the highlight image shows at once.
			this.DataGridView.InvalidateCell(this.ColumnIndex,
				e.RowIndex);
		}

		protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Mouse up ends the highlight; the image then follows the cell's value.
			m_currentState = null;
			this.DataGridView.InvalidateCell(this.ColumnIndex,
				e.RowIndex);
		}

	}

	class B1GridCheckBoxEditingControl : DataGridViewTextBoxEditingControl
	{
		B1CheckBox m_checkBox;
		
		public B1GridCheckBoxEditingControl()
		{
			// The text box stays read-only and borderless, with an arrow cursor, so only the
			// hosted checkbox is visible.
			this.Cursor = Cursors.Arrow;
			ReadOnly = true;
			BorderStyle = BorderStyle.None;
			this.SuspendLayout();
			m_checkBox = new B1CheckBox();
			this.Controls.Add(m_checkBox);
			this.ResumeLayout();
            ReadOnly = true;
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

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (m_checkBox != null)
            {
                // The checkbox is placed again on every resize, one pixel from the top.
                m_checkBox.Location = new System.Drawing.Point(this.Right - this.Width / 2 - m_checkBox.Width, 1);
            }
        }
	}
}
