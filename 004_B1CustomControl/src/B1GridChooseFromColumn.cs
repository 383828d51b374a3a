/*
 * A text column that stores the choose-from-list settings for its cells: the list form type,
 * whether new entries are allowed, and the column to bind. B1GridChooseFromEditingControl reads
 * these from the current cell's column each time it is attached. Clone copies them so that copied
 * columns keep the same settings.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Reflection;
using B1CustomControl.DesginUtility;
using B1CustomControl.Resources;


namespace B1CustomControl
{
	public class B1GridChooseFromColumn : B1GridTextBoxColumnBase
	{
		private Type m_chooseFormListType;
		private string m_BindChooseFromListColumn;
		private bool m_CanNew;

		public B1GridChooseFromColumn():base()
		{
			CellTemplate = new B1GridChooseFromCell();
			// By default the column uses B1DefaultChooseFromList, and no bound column is set.
			m_chooseFormListType = typeof(B1DefaultChooseFromList);
			m_BindChooseFromListColumn = string.Empty;
		}

		public override object Clone()
		{
			// The base clone has the same runtime type, so the cast holds and the three settings
			// can be copied.
			B1GridChooseFromColumn column = (B1GridChooseFromColumn)base.Clone();
			if (column != null)
			{
				column.m_chooseFormListType = m_chooseFormListType;
				column.m_BindChooseFromListColumn = m_BindChooseFromListColumn;
				column.m_CanNew = m_CanNew;
			}
			return column;
		}

		public Type ChooseFormListType
		{
			get
			{
				return m_chooseFormListType;
			}
			set
			{
				m_chooseFormListType = value;
				// IsSubclassOf rejects B1ChooseFromListTemplate itself; only types derived from it
				// pass.
				if (!m_chooseFormListType.IsSubclassOf(typeof(B1ChooseFromListTemplate)))
				{
					throw new InvalidCastException("must provide B1ChooseFromListTemplate Type");
				}
			}
		}

		public bool CanNew
		{
			get
			{
				return m_CanNew;
			}
			set
			{
				m_CanNew = value;
			}
		}

		public string BindChooseFromListColumn
		{
			get
			{
				return m_BindChooseFromListColumn;
			}
			set
			{
				m_BindChooseFromListColumn = value;
			}
		}

		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}

			set
			{
				// Ensure that the cell used for the template is a B1GridChooseFromCell.
				if (value != null &&
					!value.GetType().IsAssignableFrom(typeof(B1GridChooseFromCell)))
				{
					throw new InvalidCastException("Must be a B1GridChooseFromCell");
				}
				base.CellTemplate = value;
			}
		}
	}
}
