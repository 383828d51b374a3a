/*
 * Tree view item whose default style is keyed to TreeViewItemBase rather than to TreeViewItem.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls
{
    public class TreeViewItemBase : TreeViewItem
    {
        static TreeViewItemBase()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TreeViewItemBase), new FrameworkPropertyMetadata(typeof(TreeViewItemBase)));
        }
    }
}
