/*
 * A WPF menu item that keys its default style to its own type and wraps child items in
 * ApplicationMenuItem containers, as the menu does, so generated submenu levels use this type too.
 * When its template is applied, it takes the Name of a MenuItemConfig data context.
 */
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;

namespace GALTEREL.Windows.Controls
{
    public abstract class BaseMenuItem : MenuItem
    {
        protected BaseMenuItem() { }
    }

    public class ApplicationMenuItem : BaseMenuItem
    {
        static ApplicationMenuItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ApplicationMenuItem), new FrameworkPropertyMetadata(typeof(ApplicationMenuItem)));
        }

        public ApplicationMenuItem() { }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new ApplicationMenuItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is ApplicationMenuItem || item is Separator;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Items whose DataContext is null or is not a MenuItemConfig keep the Name they
            // already have.
            if (this.DataContext != null )
            {
                if (this.DataContext is MenuItemConfig)
                {
                    this.Name = (this.DataContext as MenuItemConfig).Name;
                }
            }
        }
    }
}
