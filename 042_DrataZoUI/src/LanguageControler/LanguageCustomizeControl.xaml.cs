/*
 * Shows a language picker bound to the LanguageManager preference handler. On construction it sets
 * the localized label, asks CustomerPreferenceManager for that handler, fills the combo box from
 * its language list and preselects its current value. Each later selection is then pushed back
 * into the handler's SelectedValue.
 */
using System.Windows.Controls;
using DrataZo.UserPreference.Interface;
using DrataZo.UserPreference;
using GALTEREL.Windows.Controls;
using DrataZo.Localization;

namespace DrataZo.UI.LanguageControler
{
    /// <summary>
    /// LanguageCustomizeControl.xaml 的交互逻辑
    /// </summary>
    public partial class LanguageCustomizeControl : UserControlBase
    {
        IUserPreference invoker ;
        public LanguageCustomizeControl()
        {
            
            InitializeComponent();        
            InitSource();
            // Subscribed only after InitSource, so the initial preselection does not write back
            // into the manager and raise its update or restore event.
            _pickLanguage.SelectionChanged+= new SelectionChangedEventHandler(_pickLanguage_SelectionChanged);
        }

        void _pickLanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (invoker as LanguageManager).SelectedValue = _pickLanguage.SelectedValue.ToString();
        }

        private void InitSource()
        {
            _language .Text= LocalizationResource.SettingForm_Language;
            invoker =CustomerPreferenceManager.Instance.SelectInvoker(typeof(LanguageManager));
            if (invoker != null)
            {
                _pickLanguage.ItemsSource = (invoker as LanguageManager).LanguageSource;
                _pickLanguage.SelectedValue = (invoker as LanguageManager).SelectedValue;
            }
        }
    }
}
