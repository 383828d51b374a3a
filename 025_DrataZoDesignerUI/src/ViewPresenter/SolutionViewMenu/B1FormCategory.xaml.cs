/*
 * A chooser among user, system and UDO form categories with localized labels. A shared click
 * handler records the checked button as a fixed string, and SeletedRadio exposes that string. It
 * stays null until a radio button is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using DrataZo.Localization;


namespace DrataZo.Designer.UI.ViewPresenter.SolutionViewMenu
{
    /// <summary>
    /// Interaction logic for B1FormCategory.xaml
    /// </summary>
    public partial class B1FormCategory : UserControl
    {
        private string m_SelectedRadio;

        public B1FormCategory()
        {
            InitializeComponent();
            UserForm.Content = LocalizationResource.SelectFormCategoryDlg_UserForm;
            SystemForm.Content = LocalizationResource.SelectFormCategoryDlg_SystemForm;
            UDOForm.Content = LocalizationResource.SelectFormCategoryDlg_UDOForm; 
        }

        private void RadioBtns_Click(object sender, RoutedEventArgs e)
        {
            // The buttons are tested in a fixed order, so the first checked button in that order
            // decides the stored value. If none is checked, the previous value is kept.
            if (UserForm.IsChecked == true)
            {
                m_SelectedRadio = "UserForm";
            }
            else if (SystemForm.IsChecked == true)
            {
                m_SelectedRadio = "SystemForm";
            }
            else if (UDOForm.IsChecked == true)
            {
                m_SelectedRadio = "UDOForm";
            }
        }


        public string SeletedRadio
        {
            get
            {
                return m_SelectedRadio;
            }
        }

        
    }
}
