/*
 * Tree view that looks up its own default style and then merges the Normal theme once its template
 * is applied.
 */
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls.Themes;

namespace GALTEREL.Windows.Controls
{
    public class TreeViewBase : TreeView
    {
        static TreeViewBase()
        {
            // Makes WPF look up a style keyed to TreeViewBase instead of TreeView's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TreeViewBase), new FrameworkPropertyMetadata(typeof(TreeViewBase)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Runs after the base template is applied.
            ThemeSelector.ApplyTheme(this);
        }
    }
}
