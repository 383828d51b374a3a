/*
 * Picks a style for each menu item container by looking it up by key from the container's
 * resources. A MenuItemConfig marked as a separator gets "menuSeparatorStyle" and every other item
 * gets "menuItemStyle".
 */
using System.Windows.Controls;
using System.Windows;
using GALTEREL.Windows.Controls.Configs;

namespace GALTEREL.Windows.Controls
{
    public class ApplicationMenuItemContainerStyleSelector : StyleSelector
    {
        public override Style SelectStyle(object item, DependencyObject container)
        {
            Style returnStyle = null;
            FrameworkElement contain = container as FrameworkElement;
            if (contain != null && item != null && item is MenuItemConfig)
            {
                MenuItemConfig elm = item as MenuItemConfig;

                // Separatorである場合はSeparator用のStyleを返す
                if (elm.IsSeparator == true)
                {
                    // FindResource searches the element tree and then the application resources,
                    // and throws if the key is not found. The as-cast gives null if the resource
                    // found is not a Style.
                    returnStyle = contain.FindResource("menuSeparatorStyle") as Style;
                }
                else
                {
                    returnStyle = contain.FindResource("menuItemStyle") as Style;
                }
            }
            else
            {
                returnStyle = contain.FindResource("menuItemStyle") as Style;
            }

            return returnStyle;
        }
    }
}
