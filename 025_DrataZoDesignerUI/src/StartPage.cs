/*
 * Manages a single start page tab inside a host and the WinForms panel that embeds its WPF
 * content. Callers first pass the host and background image to InitLayout; Create then makes the
 * panel, and Show, Hide, Activate and SuspendLayout/ResumeLayout add, remove, select or
 * temporarily hide it. Activate and IsVaildPage use the panel and host without a null check, so
 * Create must have run first. The panel builds its UI only when its window handle is created, and
 * RecentOpen's ItemOpened event keeps its recent lists current. StartPagePreference reads and
 * writes the two option flags.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Forms;
using GALTEREL.Windows.Controls.Basic;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Interface;
using DrataZo.UserPreference.Interface;
using DrataZo.UserPreference;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.UI.Interface;
using DrataZo.Localization;
using Binding = System.Windows.Data.Binding;


namespace DrataZo.Designer.UI
{
    public class StartPage
    {
        /// <summary>
        /// Created lazily on first access to Instance; the private constructor leaves no other way
        /// to build the class.
        /// </summary>
        private static StartPage m_instance = null;

        /// <summary>
        /// Both flags are plain storage here; StartPagePreference loads and saves them.
        /// </summary>
        private bool m_isClosePageAfterLoad;
        private bool m_isShowPageOnStart;

        private StartPagePanel m_startPageImp;
        private IStartPageHost m_startPageHost;
        /// <summary>
        /// Starts true, so IsStartPageVisible reports true before Show is first called.
        /// </summary>
        private bool m_visible;
        private System.Drawing.Image m_backgroundImage;

        /// <summary>
        /// Set only when SuspendLayout actually hid the panel, so ResumeLayout shows it again only
        /// in that case.
        /// </summary>
        private bool m_isLayoutSuspended;
        private bool m_isActived;
        

        private StartPage()
        {
            m_visible = true;
            m_isLayoutSuspended = false;
            m_isClosePageAfterLoad = false;
            m_isShowPageOnStart = true;
        }

        public static StartPage Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new StartPage();
                }

                return m_instance;
            }
        }

        /// <summary>
        /// Only stores its arguments; Create uses them, so this call must come first.
        /// </summary>
        public void InitLayout(IStartPageHost host, System.Drawing.Image backgroundImage )
        {
            m_startPageHost = host;

            m_backgroundImage = backgroundImage;
        }
        

        public bool IsVaildPage(object target)
        {
             // Compares target with the panel through Equals, so the panel must already exist.
             return m_startPageImp.Equals(target);
        }

        public void Activate()
        {
            m_startPageHost.SelectPage(m_startPageImp);
            m_isActived = true;

            // Refreshes the UI command states after the active page changes.
            UICommand.RefreshInvokerState(null);
        }

        public void Deactivate()
        {
            m_isActived = false;
        }

        public void Create()
        {
            // Does nothing without a host or when the panel already exists, so repeated calls keep
            // one panel; the UI itself is built later, when the panel's handle is created.
            if (m_startPageHost != null && m_startPageImp == null)
            {
                m_startPageImp = new StartPagePanel();
                m_startPageImp.BKImage = m_backgroundImage;
            }
        }

        public void Show()
        {
            // Without a panel nothing happens, and the visible and active flags keep their values.
            if (m_startPageImp != null)
            {
                m_startPageHost.AddPageIntoHost(m_startPageImp);
                m_startPageHost.SelectPage(m_startPageImp);
                m_visible = true;
                m_isActived = true;

                UICommand.RefreshInvokerState(null);
            }
        }

        public void Hide()
        {
            // Removing the panel also clears the active flag, so IsActivated stays false until the
            // next Show or Activate.
            if (m_startPageImp != null)
            {
                m_startPageHost.RemovePageFromHost(m_startPageImp);
                m_visible = false;
                m_isActived = false;
            }
        }

        public bool IsStartPageVisible
        {
            get { return m_visible; }
        }

        public void SuspendLayout()
        {
            // Hides the panel only when the control is shown and the page counts as visible; calls
            // do not nest, because the flag is a single bool.
            if (m_startPageImp != null && m_startPageImp.Visible && m_visible)
            {
                m_startPageImp.Visible = false;
                m_isLayoutSuspended = true;
            }
        }

        public void ResumeLayout()
        {
            if (m_startPageImp != null && m_isLayoutSuspended && m_visible)
            {
                m_startPageImp.Visible = true;
            }

            // Cleared in every case, so a ResumeLayout after Hide leaves the panel hidden and a
            // later SuspendLayout starts afresh.
            m_isLayoutSuspended = false;
        }

        public bool IsClosePageAfterLoad
        {
            get
            {
                
                return m_isClosePageAfterLoad;
            }
            set
            {
                m_isClosePageAfterLoad = value;
            }

        }

        public bool IsShowPageOnStart
        {
            get
            {
                return m_isShowPageOnStart;
            }
            set
            {
                m_isShowPageOnStart = value;
            }

        }

        public bool IsActivated
        {
            get { return m_isActived; }
        }

        /// <summary>
        /// WinForms panel that hosts the WPF StartPageControl through an ElementHost that fills it.
        /// </summary>
        private class StartPagePanel : System.Windows.Forms.Panel
        {
            private class StartPageHost : ElementHost
            {
                public StartPageHost()
                {
                    // Double buffering on the host reduces flicker while it paints.
                    DoubleBuffered = true;
                }

            }

            private System.Drawing.Image m_bkImage = null;

            private StartPageControl m_startPageControl = null;

            /// <summary>
            /// These sets hold the Text of recent files and solutions; they are filled while the UI
            /// is built and kept in step by the CollectionChanged handlers.
            /// </summary>
            private HashSet<string> m_recentFilesFilter = null;

            private HashSet<string> m_recentProjectsFilter = null;

            /// <summary>
            /// Subscribes to recent-item events at construction, before the WPF control exists; an
            /// event arriving before the handle is created is skipped.
            /// </summary>
            public StartPagePanel()
            {

                DoubleBuffered = true;

                this.Name = LocalizationResource.StatrPage_StatrPageName;

                RecentOpen.Instance.ItemOpened += new RecentItemOpenEventHander(Instance_ItemOpened);

            }

            /// <summary>
            /// The UI is built here and not in the constructor, so BKImage must be set before the
            /// handle exists, as Create does right after construction.
            /// </summary>
            protected override void OnHandleCreated(EventArgs e)
            {
                base.OnHandleCreated(e);

                OnBuildUI();
            }

            private void OnBuildUI()
            {
                StartPageTag startPageConfig = DesignerEnvironment.Instance.StartPageConfig;

                int index = 0;

                

                ElementHost host = new StartPageHost();
                m_startPageControl = new StartPageControl();

                BitmapImage bmpImage = new BitmapImage();
                bmpImage.BeginInit();
                // The System.Drawing background is encoded as PNG into memory and handed to a WPF
                // BitmapImage, because WPF cannot show a System.Drawing.Image directly.
                MemoryStream ms = new MemoryStream();
                this.BKImage.Save(ms, ImageFormat.Png);
                // Save leaves the stream at its end, and rewinding lets the BitmapImage read from
                // the first byte.
                ms.Seek(0, SeekOrigin.Begin);
                bmpImage.StreamSource = ms;
                bmpImage.EndInit();
                m_startPageControl.imageControl.ImageSource = bmpImage;

                BitmapImage b1LogoImage = new BitmapImage();
                b1LogoImage.BeginInit();
                // Pack URI for a PNG resource in the DrataZo.UI assembly, for example
                // component/Resource/Images/b1_logo.png.
                string b1LogoPath = String.Format("pack://application:,,,/{0};component/Resource/Images/{1}.png", "DrataZo.UI", "b1_logo");
                b1LogoImage.UriSource = new Uri(b1LogoPath);
                b1LogoImage.EndInit();
                m_startPageControl.B1logoControl.ImageSource = b1LogoImage;

                // Uses the same pack URI pattern as the logo above, with only the image name
                // changed; the next two images follow it too.
                BitmapImage recentProjectImage = new BitmapImage();
                recentProjectImage.BeginInit();
                string recentProjectPath = String.Format("pack://application:,,,/{0};component/Resource/Images/{1}.png", "DrataZo.UI", "recentProject");
                recentProjectImage.UriSource = new Uri(recentProjectPath);
                recentProjectImage.EndInit();
                m_startPageControl.recentProjectControl.ImageSource = recentProjectImage;

                BitmapImage recentFileImage = new BitmapImage();
                recentFileImage.BeginInit();
                string recentFilePath = String.Format("pack://application:,,,/{0};component/Resource/Images/{1}.png", "DrataZo.UI", "recentFile");
                recentFileImage.UriSource = new Uri(recentFilePath);
                recentFileImage.EndInit();
                m_startPageControl.recentFileControl.ImageSource = recentFileImage;

                BitmapImage logoImage = new BitmapImage();
                logoImage.BeginInit();
                string logoPath = String.Format("pack://application:,,,/{0};component/Resource/Images/{1}.png", "DrataZo.UI", "sap_logo");
                logoImage.UriSource = new Uri(logoPath);
                logoImage.EndInit();
                m_startPageControl.logoControl.ImageSource = logoImage;

                host.Child = m_startPageControl;

                MenuItemConfig menuConfig;
                // Shortcuts keep the order of the configuration, and index gives each one a unique
                // name in OnBuildItem.
                foreach (StartPageItemTag item in startPageConfig.StartPageItemTags)
                {
                    menuConfig = OnBuildItem(item, index);
                    m_startPageControl.ShortCutList.Add(menuConfig);
                    index++;
                }


                if (m_recentProjectsFilter == null)
                {
                    m_recentProjectsFilter = new HashSet<string>();
                }

                // Every recent solution is added to the list; the set records each distinct Text
                // only once.
                foreach (MenuItemConfig item in RecentOpen.Instance.RecentSolutions.Items)
                {
                    if (!m_recentProjectsFilter.Contains(item.Text))
                    {
                        m_recentProjectsFilter.Add(item.Text);
                    }
                    m_startPageControl.RecentSolutionList.Add(item);
                }

                if (m_recentFilesFilter == null)
                {
                    m_recentFilesFilter = new HashSet<string>();
                }

                foreach (MenuItemConfig item in RecentOpen.Instance.RecentFiles.Items)
                {
                    if (!m_recentFilesFilter.Contains(item.Text))
                    {
                        m_recentFilesFilter.Add(item.Text);
                    }
                    m_startPageControl.RecentFileList.Add(item);
                }

                // The handlers are attached after the initial fill, so those first Add calls reach
                // no handler, and later changes made by Instance_ItemOpened update the sets.
                m_startPageControl.RecentFileList.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(RecentFileList_CollectionChanged);
                m_startPageControl.RecentSolutionList.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(RecentSolutionList_CollectionChanged);
                

                host.Dock = DockStyle.Fill;
                this.Controls.Add(host);
            }

            void RecentFileList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {

                switch (e.Action)
                { 

                    case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                        // Only the first new item is recorded, which matches the single Insert
                        // done in Instance_ItemOpened.
                        if (e.NewItems != null && e.NewItems.Count > 0)
                        {
                            MenuItemConfig menuConfig = e.NewItems[0] as MenuItemConfig;
                            if (!m_recentFilesFilter.Contains(menuConfig.Text))
                            {
                                m_recentFilesFilter.Add(menuConfig.Text);
                            }
                        }
                        break;

                    case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                        if (e.OldItems != null && e.OldItems.Count > 0)
                        {
                            MenuItemConfig menuConfig = e.OldItems[0] as MenuItemConfig;
                            // HashSet.Remove changes nothing when the Text is absent.
                            m_recentFilesFilter.Remove(menuConfig.Text);
                        }
                        break;
                }
            }

            /// <summary>
            /// Applies the same logic as RecentFileList_CollectionChanged to the solution list and
            /// its set.
            /// </summary>
            void RecentSolutionList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                switch (e.Action)
                {

                    case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                        if (e.NewItems != null && e.NewItems.Count > 0)
                        {
                            MenuItemConfig menuConfig = e.NewItems[0] as MenuItemConfig;
                            if (!m_recentProjectsFilter.Contains(menuConfig.Text))
                            {
                                m_recentProjectsFilter.Add(menuConfig.Text);
                            }
                        }
                        break;

                    case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                        if (e.OldItems != null && e.OldItems.Count > 0)
                        {
                            MenuItemConfig menuConfig = e.OldItems[0] as MenuItemConfig;
                            m_recentProjectsFilter.Remove(menuConfig.Text);
                        }
                        break;
                }
            }

            void Instance_ItemOpened(RecentItemOpenEventArgs eventArgs)
            {
                // Before the UI is built there is no list to update; the build reads the current
                // recent items.
                if (m_startPageControl == null)
                {
                    return;
                }
         
                // Remove goes through ObservableCollection.Remove, which matches by Equals and
                // does nothing if the item is absent; any other status inserts at index 0, which
                // keeps the newest item first.
                switch (eventArgs.OpenedItemType)
                {
                    case RecentItemOpenType.File:
                        if (eventArgs.OpenedItemStatus == RecentItemStatus.Remove)
                        {
                            m_startPageControl.RecentFileList.Remove(eventArgs.OpenedItem);
                        }
                        else
                        {
                            m_startPageControl.RecentFileList.Insert(0, eventArgs.OpenedItem);
                        }
                        break;

                    case RecentItemOpenType.Project:

                        if (eventArgs.OpenedItemStatus == RecentItemStatus.Remove)
                        {
                            m_startPageControl.RecentSolutionList.Remove(eventArgs.OpenedItem);
                        }
                        else
                        {
                            m_startPageControl.RecentSolutionList.Insert(0, eventArgs.OpenedItem);
                        }
                        break;
                }
         

            }


            /// <summary>
            /// Turns one configured shortcut into a menu item. The image name becomes a pack URI
            /// into the DrataZo.UI images, the command name and assembly go to a UICommandAdapter,
            /// and the display text is looked up as a localization key. For index 2, the item is
            /// named Shortcut2.
            /// </summary>
            private MenuItemConfig OnBuildItem(StartPageItemTag itemTag, int index)
            {
                MenuItemConfig item = new MenuItemConfig();
                item.ImagePath = String.Format("pack://application:,,,/{0};component/Resource/Images/{1}.png",
                "DrataZo.UI", itemTag.Image);

                ICommand cmd = new UICommandAdapter(itemTag.Command, itemTag.CommandAssembly);

                // Without a ParameterTag, the item's Parameter is left unset.
                if (itemTag.ParameterTag != null)
                {
                    CommandParameter para = new CommandParameter();
                    para.CanExecute = itemTag.ParameterTag.CanExecute;
                    para.Category = itemTag.ParameterTag.Category;
                    para.TypeName = itemTag.ParameterTag.TypeName;
                    item.Parameter = para;
                }

                
                item.Name = "Shortcut" + index;
                item.Text = LocalizationService.Instance.GetLocalizedString(itemTag.Text);
                item.Command = cmd;

                return item;
            }


            /// <summary>
            /// Must be non-null before OnBuildUI runs, because that method saves the image to a
            /// stream.
            /// </summary>
            public System.Drawing.Image BKImage
            {
                get { return m_bkImage; }
                set { m_bkImage = value; }
            }


        
        }


    }
}
