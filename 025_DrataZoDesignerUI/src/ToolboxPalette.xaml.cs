/*
 * Code-behind for the WPF toolbox palette. The constructor loads its markup, which supplies the
 * palette element that ToolboxPresenter.Build fills with groups.
 */
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Designer.UI.Config;


namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Interaction logic for ToolboxPalette.xaml
    /// </summary>
    public partial class ToolboxPalette : UserControlBase
    {
        public ToolboxPalette()
        {
            InitializeComponent();
        }
    }
}
