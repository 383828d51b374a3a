/*
 * A combo-box column built on a text column. The column keeps its items in an ObjectCollection, a
 * thin wrapper over an ArrayList. When a cell starts editing, it empties the shared editor's list,
 * refills it from its owning column, and selects either its last chosen text or the first item.
 * From then on, every selection change writes the chosen text into the cell value. Detaching
 * unhooks that handler. Each cell also paints a down-arrow image over its base painting.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using B1CustomControl.DesginUtility;
using B1CustomControl.Drawing;
using B1CustomControl.Layout;
using B1CustomControl.Resources;


namespace B1CustomControl
{
    [ToolboxBitmapAttribute(typeof(B1GridComboBoxColumn), "Icons.B1ComboBox.bmp")]
	[Designer("System.Windows.Forms.Design.DataGridViewComboBoxColumnDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	public class B1GridComboBoxColumn : DataGridViewTextBoxColumn, IB1GridColumn
	{
		private ObjectCollection m_ValidValues;

        public B1GridComboBoxColumn()
		{
			CellTemplate = new B1GridComboBoxCell();
			// The collection is created with the cell template as its owner.
			m_ValidValues = new ObjectCollection(CellTemplate);
			Resizable = DataGridViewTriState.True;
		}

		public override object Clone()
		{
			B1GridComboBoxColumn column = base.Clone() as B1GridComboBoxColumn;

			// The clone gets the same collection instance, so changing items through either column
			// changes both.
			column.m_ValidValues = m_ValidValues;

			return column;
		}

		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}

			set
			{
				// Ensure that the cell used for the template is a B1GridComboBoxCell.
				if (value != null && !value.GetType().IsAssignableFrom(typeof(B1GridComboBoxCell)))
				{
					throw new InvalidCastException("Must be a B1GridComboBoxCell");
				}
				base.CellTemplate = value;
			}
		}


        /// <summary>
        /// The property has no setter; the designer edits the list in place with
        /// B1StringCollectionEditor and serializes its contents.
        /// </summary>
        [EditorAttribute(typeof(B1StringCollectionEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ObjectCollection Items
		{
			get
			{
				return m_ValidValues;
			}
		}

        public void NotifyColumnWidthChanges()
        {
            // This only acts while a B1GridComboBoxEditingControl is the active editor; otherwise
            // the cast gives null and nothing changes. The column must already be in a grid.
            B1GridComboBoxEditingControl ctrl = this.DataGridView.EditingControl as B1GridComboBoxEditingControl;
            if (ctrl != null)
            {
                ctrl.InternalWidth = Width;
                ctrl.Width = Width;
            }
        }

		[ListBindable(false)]
		public class ObjectCollection :
			IList, ICollection, IEnumerable
		{
			private ArrayList m_List;
			private DataGridViewCell m_OwnerCell;

			public ObjectCollection(DataGridViewCell owner)
			{
				m_List = new System.Collections.ArrayList();
				m_OwnerCell = owner;
			}

			public int Count
			{
				get
				{
					return m_List.Count;
				}
			}

			public bool IsReadOnly
			{
				get
				{
					return m_List.IsReadOnly;
				}
			}

			public bool IsFixedSize
			{
				get
				{
					return m_List.IsFixedSize;
				}
			}

			public bool IsSynchronized
			{
				get
				{
					return m_List.IsSynchronized;
				}
			}

			public object SyncRoot
			{
				get
				{
					return m_List.SyncRoot;
				}
			}

			public virtual object this[int index]
			{
				get
				{
					return m_List[index];
				}
				set
				{
					m_List[index] = value;
				}
			}

			public int Add(object item)
			{
				return m_List.Add(item);
			}

			public void AddRange(ICollection value)
			{
				m_List.AddRange(value);
			}

			public void AddRange(params object[] items)
			{
				foreach(object item in items)
					m_List.Add(item);
			}

			public void Clear()
			{
				m_List.Clear();
			}

			public bool Contains(object value)
			{
				return m_List.Contains(value);
			}

			public void CopyTo(object[] destination, int arrayIndex)
			{
				// Items are copied one by one starting at arrayIndex. Example: with 3 items and
				// arrayIndex 2, they go to slots 2, 3 and 4, so the array must have room for them.
				int i = arrayIndex;
				int j = 0;
				while (j < m_List.Count)
				{
					destination[i++] = m_List[j++];
				}
			}

			public void CopyTo(Array array, int arrayIndex)
			{
				m_List.CopyTo(array, arrayIndex);
			}

			public IEnumerator GetEnumerator()
			{
				return m_List.GetEnumerator();
			}

			public int IndexOf(object value)
			{
				return m_List.IndexOf(value);
			}

			public void Insert(int index, object item)
			{
				m_List.Insert(index, item);
			}

			public void Remove(object value)
			{
				m_List.Remove(value);
			}

			public void RemoveAt(int index)
			{
				m_List.RemoveAt(index);
			}
		}
	}

	class B1GridComboBoxCell : DataGridViewTextBoxCell
	{
		/// <summary>
		/// The editor is held only between InitializeEditingControl and DetachEditingControl; the
		/// cached string is the last text the user picked.
		/// </summary>
		private B1GridComboBoxEditingControl m_hostedControl;
		private string m_CachedDisplayString;

		public B1GridComboBoxCell()
		{
			m_CachedDisplayString = "";
		}

		public override void DetachEditingControl()
		{
			base.DetachEditingControl();
			// The handler is removed before the reference is dropped, so a reused editor no longer
			// writes into this cell.
			m_hostedControl.SelectedValueChanged -= new EventHandler(m_hostedControl_SelectedValueChanged);
            m_hostedControl = null;
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            m_hostedControl = this.DataGridView.EditingControl as B1GridComboBoxEditingControl;
            m_hostedControl.InternalWidth = Size.Width;
            // The editor's list is emptied and refilled from this column, so a reused editor
            // shows this column's items.
            m_hostedControl.Items.Clear();
            LoadValidValues();
			// When no text is cached and there are items, the first item is selected; otherwise
			// the cached text is. Example: with items A and B, a first edit selects A, and after
			// the user picks B, later edits select B.
			if (m_hostedControl.Items.Count > 0 && m_CachedDisplayString == "")
			{
				m_hostedControl.SelectedItem = m_hostedControl.Items[0];
			}
			else
			{
				m_hostedControl.SelectedItem = m_CachedDisplayString;
			}
            
			// The handler is attached after the initial selection, so setting SelectedItem above
			// does not write a value back through it.
			m_hostedControl.SelectedValueChanged += new EventHandler(m_hostedControl_SelectedValueChanged);
			m_hostedControl.EditingControlDataGridView = this.DataGridView;
            m_hostedControl.SetFocus();
		}

		private void m_hostedControl_SelectedValueChanged(object sender, EventArgs e)
		{
			// A null selection is ignored; any other selection is stored as its string form and
			// cached for the next edit.
			if (null != m_hostedControl && null != m_hostedControl.SelectedItem)
			{
				string displayText = m_hostedControl.SelectedItem.ToString();
				this.SetValue(this.RowIndex, displayText);
				m_CachedDisplayString = displayText;
			}
		}

		private void LoadValidValues()
		{
			// The owning column must be a B1GridComboBoxColumn, or the cast gives null and this
			// throws.
			B1GridComboBoxColumn.ObjectCollection collect = (OwningColumn as B1GridComboBoxColumn).Items;
			foreach (object o in collect)
				m_hostedControl.Items.Add(o);
		}

		public override object Clone()
		{
			B1GridComboBoxCell comboCell = base.Clone() as B1GridComboBoxCell;
			comboCell.m_hostedControl = m_hostedControl;
			comboCell.m_CachedDisplayString = m_CachedDisplayString;
			return comboCell;
		}

		public override Type EditType
		{
			get
			{
				return typeof(B1GridComboBoxEditingControl);
			}
		}


		/// <summary>
		/// The arrow is drawn on every combo cell, not only the one being edited.
		/// </summary>
		protected override void Paint(Graphics graphics, Rectangle clipBounds,
			Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
			object value, object formattedValue, string errorText,
			DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
			DataGridViewPaintParts paintParts)
		{
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
			B1SingleImageRender.Draw(graphics, new B1GridComboBoxCellLayoutProvider(ref cellBounds), B1ControlImageMgr.ButtonArrowDown);
		}
	}
}
