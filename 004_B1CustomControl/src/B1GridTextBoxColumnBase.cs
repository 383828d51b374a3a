/*
 * An abstract text column that keeps a sort order, starting as ascending and readable and writable
 * through SortState, and gives an empty width-change notification.
 */
using System.Windows.Forms;

namespace B1CustomControl
{
	public abstract class B1GridTextBoxColumnBase : DataGridViewTextBoxColumn, IB1GridColumn
	{
		/// <summary>
		/// The field is internal, so code in the same assembly can change it without going through
		/// SortState.
		/// </summary>
		internal SortOrder m_SortState;

		public B1GridTextBoxColumnBase()
		{
			m_SortState = SortOrder.Ascending;
		}

		public SortOrder SortState
		{
			get
			{
				return m_SortState;
			}

			set
			{
				m_SortState = value;
			}
		}

		//Implemented because IB1GridColumn only
		public void NotifyColumnWidthChanges()
		{
		}
	}	
}
