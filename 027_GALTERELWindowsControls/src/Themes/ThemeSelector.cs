/*
 * Merges a theme's resource dictionary into a control's own resources. Each theme's XAML is loaded
 * on first request and cached in a static field, so later calls reuse that dictionary instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls.Themes
{
    public class ThemeSelector
    {
        private static ResourceDictionary m_normalThemeStyle;
        private static ResourceDictionary m_goldenThemeStyle;

        /// <summary>
        /// Uses the Normal theme; TreeViewBase and UserControlBase both call this overload from
        /// OnApplyTemplate.
        /// </summary>
        public static void ApplyTheme(FrameworkElement control)
        {
            ApplyTheme(control, ThemeType.Normal);
        }

        public static void ApplyTheme(FrameworkElement control, ThemeType themeType)
        {
            // A ThemeType value other than Normal or Golden matches no case, so the control is
            // left unchanged.
            switch (themeType)
            {
                case ThemeType.Normal:
                    // The lookup runs only while the cache is null; after a successful load, the
                    // cached instance is shared by every control that asks for this theme.
                    if (m_normalThemeStyle == null)
                    {
                        m_normalThemeStyle =
                            Application.LoadComponent(
                                new Uri("GALTEREL.Windows.Controls;component/Themes/Normal.xaml",
                                        UriKind.Relative)) as ResourceDictionary;
                    }
                    // Each call appends one more entry, and nothing here checks whether the
                    // dictionary is already merged.
                    control.Resources.MergedDictionaries.Add(m_normalThemeStyle);
                    break;

                case ThemeType.Golden:
                    if (m_goldenThemeStyle == null)
                    {
                        m_goldenThemeStyle =
                            Application.LoadComponent(
                                new Uri("GALTEREL.Windows.Controls;component/Themes/Golden.xaml",
                                        UriKind.Relative)) as ResourceDictionary;
                    }
                    control.Resources.MergedDictionaries.Add(m_goldenThemeStyle);
                    break;
            }
        }
    }
}
