/*
 * Code-behind for a XAML user control that gets its theme through UserControlBase.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls
{
	public partial class DialogControl : UserControlBase
	{
	    public DialogControl()
		{
			InitializeComponent();
		}
	}
}
