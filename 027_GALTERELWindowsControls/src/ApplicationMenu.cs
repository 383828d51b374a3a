/*
 * A WPF menu that keys its default style to its own type, applies the selected theme when built,
 * and wraps each item in an ApplicationMenuItem unless it already is one or a Separator.
 */
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls.Themes;

namespace GALTEREL.Windows.Controls
{
    public abstract class BaseMenu : Menu
    {
        protected BaseMenu()
        { }
    }

    public class ApplicationMenu : BaseMenu
    {
        static ApplicationMenu()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ApplicationMenu), new FrameworkPropertyMetadata(typeof(ApplicationMenu)));
        }

        public ApplicationMenu()
        {
            ThemeSelector.ApplyTheme(this);
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new ApplicationMenuItem();
        }

        /// <summary>
        /// Separators stay as they are rather than being wrapped inside a menu item.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is ApplicationMenuItem || item is Separator;
        }
    }
}
