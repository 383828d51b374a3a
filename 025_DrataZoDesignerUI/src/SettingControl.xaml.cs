/*
 * A settings panel that localizes its OK and Cancel buttons and then loads two optional
 * sub-controls by assembly and class name through CreationFactory: language customization first,
 * theme customization second. Each control that loads is appended to the Content panel in that
 * order. Any exception while loading is swallowed, so if the first load throws, the second is
 * skipped as well, and the panel still opens.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Factory;
using DrataZo.Localization;
using DrataZo.Designer.UI;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Used only as a holder for the static assembly and type names passed to the factory.
    /// </summary>
    struct LanguageAssembly
    {
        internal static string AssemblyName = "DrataZo.UI";
        internal static string ClassName = "DrataZo.UI.LanguageControler.LanguageCustomizeControl";
    }

    struct StyleAssembly
    {
        internal static string AssemblyName = "DrataZo.Designer.FormPackage";
        internal static string ClassName = "DrataZo.Designer.FormPackage.ThemeCustomizeControl";
    }
    /// <summary>
    /// Interaction logic for SettingControl.xaml
    /// </summary>
    public partial class SettingControl : UserControlBase
    {
        public SettingControl()
        {
            InitializeComponent();
            _OKButton.Content = LocalizationResource.SettingForm_OKButton;
            _CancelButton.Content = LocalizationResource.SettingForm_CancelButton;
            InitSubControl();
        }
        private void InitSubControl()
        {

            try
            {
                // A null result from the factory is skipped without adding a child to the panel.
                UserControlBase lazyLoadControl = DrataZo.Designer.Core.Factory.CreationFactory<UserControlBase>.Create(LanguageAssembly.AssemblyName,
                                                              LanguageAssembly.ClassName);
                if (lazyLoadControl != null)
                {
                    Content.Children.Add(lazyLoadControl);
                }

                // The same local variable is reused for the theme control. It runs only if the
                // language load did not throw.
                lazyLoadControl = DrataZo.Designer.Core.Factory.CreationFactory<UserControlBase>.Create(StyleAssembly.AssemblyName,
                                                              StyleAssembly.ClassName);
                if (lazyLoadControl != null)
                {
                    Content.Children.Add(lazyLoadControl);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
