/*
 * Code-behind for the palette user control; it only loads the XAML markup.
 */
using GALTEREL.Windows.Controls;
using System.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;

namespace DrataZo.Designer.Workflow.Controls
{
    /// <summary>
    /// Interaction logic for WFPalette.xaml
    /// </summary>
    public partial class WFPalette : UserControl
    {
        public WFPalette()
        {
            InitializeComponent();
        }
    }
}
