using System.Windows;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// Lists PaletteGroupConfig items, each as an expander holding a Toolbox of its elements
    /// (Themes/Generic.xaml).
    /// </summary>
    public class Palette : ItemsControl
    {
        static Palette()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Palette), new FrameworkPropertyMetadata(typeof(Palette)));
        }
    }
}
