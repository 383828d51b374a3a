/*
 * Builds the caption area of the shell: a WPF menu inside an ElementHost at the top left, with one
 * ShellToolbar per caption view below it. Caption views arrive as CaptionViewPresenter instances,
 * and only their toolbars are used. Adding or activating a view hides the current toolbar and
 * makes the new one current in m_lastToolbar. InitLayout must run first, because it sets the
 * parent control that every later call adds to. It also hooks the parent's resize, so the current
 * toolbar is measured again against the width left beside the menu.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataZo.UI;
using System.Drawing;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.WinFormShell.Resource;
using DrataZo.UI.Resource;
using System.Windows.Forms.Integration;

namespace DrataZo.Designer.WinFormShell
{
    /// <summary>
    /// view container for caption view that contains all the caption toolbar
    /// </summary>
    public class CaptionViewContainerPresenter : IViewContainerPresenter
    {
        private Control m_parent;
        /// <summary>
        /// The toolbar that is currently shown and laid out; it is null until the first caption
        /// view is added.
        /// </summary>
        private ShellToolbar m_lastToolbar;
        private ElementHost m_wpfHost;
        private DrataZo.UI.StudioMenu menu;
        private static int defaultIndex = 2;
        public CaptionViewContainerPresenter()
        {
        }

        public void InitLayout(Control parent)
        {
            m_parent = parent;
            //add wpf host for menus
            m_wpfHost = new ElementHost();
            menu = new DrataZo.UI.StudioMenu();
            menu.InitMenu(DrataZo.Localization.LocalizationService.Instance);
            int insertIndex = menu.MainMenu.Items.Count;
            // New entries go before the last two menu items. With five items, recent files goes to
            // index 3, recent solutions to 4 and the separator to 5, which moves the old last two
            // items to 6 and 7.
            insertIndex -= 2;
            //files
            menu.MainMenu.Items.Insert(insertIndex, Designer.UI.RecentOpen.Instance.RecentFiles);
            menu.MainMenu.Items.Insert(++insertIndex, Designer.UI.RecentOpen.Instance.RecentSolutions);
            //separator between menus and buttons
            GALTEREL.Windows.Controls.Configs.MenuItemConfig separator = new GALTEREL.Windows.Controls.Configs.MenuItemConfig();
            separator.IsSeparator = true;
            menu.MainMenu.Items.Insert(++insertIndex, separator);
            m_wpfHost.Child = menu;
            m_wpfHost.BackColorTransparent = true;
            m_wpfHost.Location = new Point(10, 3);
            m_wpfHost.AutoSize = true;
            parent.Controls.Add(m_wpfHost);
            m_parent.SizeChanged += new EventHandler(m_parent_SizeChanged);
        }

        void m_parent_SizeChanged(object sender, EventArgs e)
        {
            SetToolBarAndMenuLayout();
        }

        private void SetToolBarAndMenuLayout()
        {
            if (m_lastToolbar != null)
            {
                // The width left for the toolbar is the parent width minus the menu host width
                // minus a 50 pixel margin; a 1000 pixel parent with a 300 pixel menu gives 650 to
                // MeasureSize.
                int adjustRight = m_parent.Width - m_wpfHost.Width -50;
                Size toolbarSize = m_lastToolbar.MeasureSize(adjustRight);
                m_lastToolbar.SetBounds(20, 43, toolbarSize.Width, toolbarSize.Height);
            }
        }

        protected virtual void CloseWindow()
        {
            var cmd = new Designer.UI.SolutionExitCommand();
            cmd.Invoke(null);
        }

        #region IViewContainerPresenter 成员

        public void OnHandleViewActive(IViewPresenter viewPresenter)
        {
            ShellToolbar toolbar = (viewPresenter as CaptionViewPresenter).ToolBar;
            // Only one caption toolbar is visible at a time; activating the current one again just
            // keeps it shown.
            if (m_lastToolbar != null && m_lastToolbar != toolbar)
            {
                m_lastToolbar.Visible = false;     
            }
            toolbar.Visible = true;
            m_lastToolbar = toolbar;
        }

        public void OnHandleViewAdd(Core.Interface.IViewPresenter viewPresenter)
        {
            ShellToolbar toolbar = (viewPresenter as CaptionViewPresenter).ToolBar;
            if (m_lastToolbar != null && m_lastToolbar != toolbar)
            {
                m_lastToolbar.Visible = false;
            }
            m_lastToolbar = toolbar;
            // The toolbar is added to the parent, laid out against the current menu width and
            // brought above the parent's other controls.
            m_parent.Controls.Add(toolbar);
            //设置toolbar的布局
            SetToolBarAndMenuLayout();
            toolbar.BringToFront();
        }

        public void OnHandleViewRemove(Core.Interface.IViewPresenter viewPresenter)
        {
            ShellToolbar toolbar = (viewPresenter as CaptionViewPresenter).ToolBar;
            m_parent.Controls.Remove(toolbar);
        }

        public void OnHandleViewOpen(Core.Interface.IViewPresenter viewPresenter)
        {
            ShellToolbar toolbar = (viewPresenter as CaptionViewPresenter).ToolBar;
            // Open and close only show or hide the toolbar and leave m_lastToolbar as it is.
            toolbar.Show();
        }

        public void OnHandleViewClose(Core.Interface.IViewPresenter viewPresenter)
        {
            ShellToolbar toolbar = (viewPresenter as CaptionViewPresenter).ToolBar;
            toolbar.Hide();
        }

        #endregion
    }
}
