/*
 * Code-behind for the start page's WPF view. It exposes three observable lists, for shortcuts,
 * recent files and recent solutions, each bound as the ItemsSource of its matching control, so
 * items that callers add or remove appear in the view. It also sets the localized captions and
 * applies the theme once a template is applied.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Imaging;
using DrataZo.Designer.UI.Interface;
using DrataZo.Localization;
using GALTEREL.Windows.Controls.Themes;
using GALTEREL.Windows.Controls.Basic;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Interaction logic for StartPageControl.xaml
    /// </summary>
    public partial class StartPageControl : UserControl
    {

        public System.Drawing.Image Image { get; set; }
        /// <summary>
        /// Registered as a dependency property, so XAML bindings can observe changes to ImagePath.
        /// </summary>
        public static readonly DependencyProperty ImagePathProperty =
             DependencyProperty.Register("ImagePath", typeof(string),
             typeof(StartPageControl));
        public string ImagePath
        {
            get { return (string)GetValue(ImagePathProperty); }
            set { SetValue(ImagePathProperty, value); }
        }

        private ObservableCollection<MenuItemConfig> m_shortCutList;
        private ObservableCollection<MenuItemConfig> m_recentFileList;
        private ObservableCollection<MenuItemConfig> m_recentSolutionList;

        public StartPageControl()
        {
            InitializeComponent();

            // The control is its own DataContext, so bindings without an explicit source resolve
            // against its properties.
            this.DataContext = this;

            Init();
            
            // These lines run after InitializeComponent, which creates the named elements they
            // use.
            IsClose.Content = LocalizationResource.StartPage_IsCloseCheckbox;
            IsShow.Content = LocalizationResource.StartPage_IsShowCheckbox;
            Start.Text = LocalizationResource.StartPage_Start;
            Recently.Text = LocalizationResource.StartPage_Recently;
        }


        private void Init()
        { 
            // Each list is created once here and never replaced, and the properties below return
            // these same instances, so the ItemsSource bindings stay valid.
            m_shortCutList = new ObservableCollection<MenuItemConfig>();

            m_recentFileList = new ObservableCollection<MenuItemConfig>();

            m_recentSolutionList = new ObservableCollection<MenuItemConfig>();

            shortCutControl.ItemsSource = m_shortCutList;
            recentFilesControl.ItemsSource = m_recentFileList;
            recentSolutionsControl.ItemsSource = m_recentSolutionList;
        }


       
        #region List

        public ObservableCollection<MenuItemConfig> ShortCutList
        {
            get { return m_shortCutList; }
        }

        public ObservableCollection<MenuItemConfig> RecentFileList
        {
            get { return m_recentFileList; }
        }

        public ObservableCollection<MenuItemConfig> RecentSolutionList
        {
            get { return m_recentSolutionList; }
        }
        #endregion

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The theme is applied after the base call, once the template is in place.
            ThemeSelector.ApplyTheme(this);
        }

    }
}
