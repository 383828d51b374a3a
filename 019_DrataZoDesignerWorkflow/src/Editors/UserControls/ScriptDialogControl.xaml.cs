/*
 * Code-behind for a UserControlBase-derived control. Its constructor only loads the layout
 * declared in XAML through InitializeComponent and adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Workflow.Resources.Globalization;

using DrataZo.Designer.WFPackage.Localization;

namespace DrataZo.Designer.Workflow.Editors.UserControls
{
    /// <summary>
    /// Interaction logic for ScriptDialogControl.xaml
    /// </summary>
    public partial class ScriptDialogControl : UserControlBase
    {
        public ScriptDialogControl()
        {
            InitializeComponent();
        }
    }
}
