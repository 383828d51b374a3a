/*
 * Code-behind for a theme picker. On construction it labels the control, fills the list from the
 * ThemeManager preference found through CustomerPreferenceManager and preselects its current
 * value. It subscribes to selection changes only after that, so the initial selection raises no
 * update, and each later pick is pushed into ThemeManager.SelectedValue.
 */
namespace DrataZo.Designer.FormPackage
{
    using System.Collections;
    using DrataZo.UserPreference;
    using DrataZo.UserPreference.Interface;

    public partial class ThemeCustomizeControl
    {
        IUserPreference invoker;

        public ThemeCustomizeControl()
        {
            InitializeComponent();
            _themeStyle.Text = Localization.LocalizationResource.SettingForm_ThemeStyle;
            InitSource();
            _pickthemeStyle.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(_pickthemeStyle_SelectionChanged);
        }

        void _pickthemeStyle_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            (invoker as ThemeManager).SelectedValue = _pickthemeStyle.SelectedValue.ToString();
        }

        void InitSource()
        {
            invoker = CustomerPreferenceManager.Instance.SelectInvoker(typeof(ThemeManager));
            if (null != invoker)
            {
                _pickthemeStyle.ItemsSource = (invoker as ThemeManager).StyleSource as IEnumerable;
                _pickthemeStyle.SelectedValue = (invoker as ThemeManager).SelectedValue;
            }
        }
    }
}
