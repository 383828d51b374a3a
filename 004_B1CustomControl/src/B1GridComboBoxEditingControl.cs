/*
 * Lets a B1ComboBox serve as a DataGridView's editing control. The grid assigns itself and the row
 * through the interface properties and reads the cell's value as the selected item's text. It
 * learns of a change through a dirty notice raised on each selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace B1CustomControl
{
	/// <summary>
	/// B1ComboBox hosted by a B1GridComboBoxCell while it is edited.
	/// </summary>
	class B1GridComboBoxEditingControl : B1ComboBox, IDataGridViewEditingControl
	{
		private DataGridView m_DataGridView;
		private int m_RowIndex;
		private bool m_ValueChanged;

		public B1GridComboBoxEditingControl()
		{
			SelectedValueChanged += delegate
			{
				m_ValueChanged = true;
				// The grid is assigned after construction, so a selection made before then only
				// sets the changed flag.
				if (m_DataGridView != null)
				{
					m_DataGridView.NotifyCurrentCellDirty(true);
				}
			};
		}

		internal int InternalWidth
		{
			set { Size = new Size(value, Height); }
		}

		internal void SetFocus()
		{
			Focus();
		}

		public DataGridView EditingControlDataGridView
		{
			get { return m_DataGridView; }
			set { m_DataGridView = value; }
		}

		public object EditingControlFormattedValue
		{
			// With nothing selected, the cell gets an empty string instead of null.
			get { return SelectedItem == null ? string.Empty : SelectedItem.ToString(); }
			set { SelectedItem = value; }
		}

		public int EditingControlRowIndex
		{
			get { return m_RowIndex; }
			set { m_RowIndex = value; }
		}

		public bool EditingControlValueChanged
		{
			get { return m_ValueChanged; }
			set { m_ValueChanged = value; }
		}

		public Cursor EditingPanelCursor
		{
			get { return Cursors.Default; }
		}

		public bool RepositionEditingControlOnValueChange
		{
			get { return false; }
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
		}

		public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			// Hands the control every key the grid does not claim, and leaves the grid the keys it
			// wants.
			return !dataGridViewWantsInputKey;
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return EditingControlFormattedValue;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
		}
	}
}
