/*
 * Hosts a preference panel inside a settings window and closes it from its OK and Cancel buttons.
 * On load it builds a control from an assembly name and a class name and adds it to
 * SettingContent. On unload it asks CustomerPreferenceManager to restore the preferences. OK
 * raises OnOK first. If the manager then reports changes to apply and the user confirms, it runs
 * the exit command and, when quitting is allowed, applies the preferences, closes and restarts.
 */
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Core.Factory;
using GALTEREL.Windows.Controls;
using System.Reflection;
using DrataZo.Common;
using DrataZo.Designer.UI;
using System.Windows.Forms;
using DrataZo.UserPreference;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// WFSettingControl.xaml 的交互逻辑
    /// </summary>
    public partial class WFSettingControl : UserControlBase
    {
        public WFSettingControl()
        {
            InitializeComponent();
            this.Loaded += WFSettingControl_Loaded;
            this.Unloaded += WFSettingControl_Unloaded;

        }

        void WFSettingControl_Unloaded(object sender, RoutedEventArgs e)
        {
            CustomerPreferenceManager.Instance.RestorePreference();
        }

        void WFSettingControl_Loaded(object sender, RoutedEventArgs e)
        {

            // The panel is created from the names in LanguageAssembly, so changing that struct
            // changes which panel appears. Each Loaded event adds another instance to
            // SettingContent.
            UserControlBase preferenceControl = CreationFactory<UserControlBase>.Create(LanguageAssembly.AssemblyName, LanguageAssembly.ClassName);
            SettingContent.Children.Add(preferenceControl);
        }

        public event RoutedEventHandler OnOK;

        public event RoutedEventHandler OnCancel;


        private void OK_Click(object sender, RoutedEventArgs e)
        {
            if (OnOK != null)
            {
                OnOK(sender, e);
            }
            // Preferences are applied only after the exit command reports CanQuit. If the user
            // cancels the prompt or quitting is refused, the window stays open and nothing is
            // applied.
            if (CustomerPreferenceManager.Instance.NeedToApply)
            {
                MessageBoxResult result = GALTEREL.Windows.Controls.MessageBox.Show("need to restart the program to apply the changes.", "Setting", MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);
                if (result == MessageBoxResult.OK)
                {
                    var exit = new SolutionExitCommand();
                    exit.Invoke(null);
                    if (exit.CanQuit)
                    {
                        CustomerPreferenceManager.Instance.ApplyPreference();
                        Close();
                        System.Windows.Forms.Application.Restart();
                    }
                }
            }
            else
            {
                Close();
            }
        }

        private struct LanguageAssembly
        {
            internal static string AssemblyName = "DrataZo.UI";
            internal static string ClassName = "DrataZo.UI.LanguageControler.LanguageCustomizeControl";
        }


        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            if (OnCancel != null)
            {
                OnCancel(sender, e);
            }
            Close();
        }

        /// <summary>
        /// Closes only when this control's direct Parent is a WindowBase. Otherwise OK and Cancel
        /// leave the window open.
        /// </summary>
        private void Close()
        {
            WindowBase p = this.Parent as WindowBase;
            if (p != null)
            {
                p.Close();
            }
        }
    }
}
