/*
 * Gives each item that is not already a PaletteItem a new PaletteItem as its container, the
 * control that starts a drag of that item.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// Lists PaletteNodeConfig items, each in a PaletteItem.
    /// </summary>
    public class Toolbox : ItemsControl
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new PaletteItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is PaletteItem;
        }
    }
}
