using System.Windows;
using System.Windows.Controls;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Represents a control.
    /// This element is used to edit a flow element or open another file.
    /// </summary>
    public class ToolsShortcut : Control
    {
        /// <summary>
        /// Overrides the default style key of ToolsShortcut class.
        /// </summary>
        static ToolsShortcut()
        {
            // Makes the control pick up the implicit style keyed by its own type instead of
            // Control's.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ToolsShortcut),
                new FrameworkPropertyMetadata(typeof(ToolsShortcut)));
        }
    }
}
