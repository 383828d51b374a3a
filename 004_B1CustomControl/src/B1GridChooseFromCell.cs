using System;
using System.Windows.Forms;

namespace B1CustomControl
{
	/// <summary>
	/// Text cell of B1GridChooseFromColumn; it edits through B1GridChooseFromEditingControl.
	/// </summary>
	class B1GridChooseFromCell : DataGridViewTextBoxCell
	{
		public override Type EditType
		{
			get
			{
				return typeof(B1GridChooseFromEditingControl);
			}
		}
	}
}
