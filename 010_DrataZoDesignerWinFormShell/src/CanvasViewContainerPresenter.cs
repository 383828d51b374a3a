/*
 * Hosts design views as tabs in an MDI-style tab control and shares that tab strip with a start
 * page. The framework calls the IViewContainerPresenter handlers to add, open, activate and remove
 * view panels. User clicks and closes on tabs are passed back to ProjectManager by view ID, so the
 * project model and the tabs stay in step. m_lastViewID tracks the view most recently clicked or
 * activated, is cleared when that view closes, and is activated again when the start page leaves
 * the host. The start page is set up once the window handle exists, and the layout calls arrive
 * through ILayoutTarget.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.SolutionManagement;

using DrataZo.Designer.UI.Interface;

namespace DrataZo.Designer.WinFormShell
{
    using Layout;
    using DrataZo.Designer.Core;
    using DrataZo.Designer.UI;
    using DrataZo.Designer.Framework.Interface;

    /// <summary>
    /// The presenter of canvas view container on the design space;
    /// </summary>
    internal class CanvasViewContainerPresenter : DrataZo.UI.ShellMDIClientTabcontrol, IViewContainerPresenter, ILayoutTarget, IStartPageHost
    {
        private ILayoutRegion m_layoutRegion;
        /// <summary>
        /// ID of the view last clicked or activated; it is empty after that view closes, which
        /// tells RemovePageFromHost there is nothing to reactivate.
        /// </summary>
        private string m_lastViewID;
        public CanvasViewContainerPresenter()
        {
            // Subscribed for the lifetime of this presenter, so that creating a solution can close
            // the start page.
            ProjectManager.Instance.SolutionCreated += new SolutionCreatedEventHandler(Instance_SolutionCreated);
        }

        private void Instance_SolutionCreated(SolutionCreatedEventArgs eventArgs)
        {
            // The start page is hidden only when its setting asks to close it after loading and it
            // is currently visible.
            if (StartPage.Instance.IsClosePageAfterLoad && StartPage.Instance.IsStartPageVisible)
            {
                StartPage.Instance.Hide();
            }
        }

        protected override void OnTabPageClicked(System.Windows.Forms.Panel page)
        {
            // Any tab other than the start page is treated as a view presenter panel, and its view
            // is activated in the project model by its ID.
            if (!(StartPage.Instance.IsVaildPage(page)))
            {
                IViewPresenter viewPresenter = page as IViewPresenter;
                ProjectManager.Instance.ActivateProjectItem(viewPresenter.TargetView.ViewID);
                // Focus is posted with BeginInvoke so that it runs after the click handling
                // returns, not during it.
                MethodInvoker invoker = delegate()
                    {
                        page.Focus();
                    };
                this.BeginInvoke(invoker);
                m_lastViewID = viewPresenter.TargetView.ViewID;
            }
            else
            {
                StartPage.Instance.Activate();
            }
        }

        protected override void OnTabPageClosed(System.Windows.Forms.Panel page)
        {
            if (!(StartPage.Instance.IsVaildPage(page)))
            {
                IViewPresenter viewPresenter = page as IViewPresenter;
                // The save checker takes part in closing; a Cancel result leaves the tab and its
                // project item as they were.
                CloseState closeState = ProjectManager.Instance.CloseProjectItem(viewPresenter.TargetView.ViewID, ProjectItemSaveChecker.Instance);
                if (closeState == CloseState.Cancel)
                {
                    return;
                }
                else
                {
                    // When exactly two child controls remain and the start page is visible, the
                    // start page becomes the active tab again; OnHandleViewRemove makes the same
                    // check.
                    if (this.Controls.Count == 2 && StartPage.Instance.IsStartPageVisible)
                    {
                        StartPage.Instance.Activate();
                    }
                }
            }
            else
            {
                // Closing the start page tab only hides it, so it can be shown again later.
                StartPage.Instance.Hide();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The start page is laid out into this control with the banner image and then created,
            // and only after that is it shown or hidden.
            StartPage.Instance.InitLayout(this, DrataZo.UI.Resource.ResourceMgr.banner_img);
            StartPage.Instance.Create();
            // Both the show-on-start setting and the visibility flag must be true; otherwise the
            // page is created but kept hidden.
            if (StartPage.Instance.IsShowPageOnStart && StartPage.Instance.IsStartPageVisible)
            {
                StartPage.Instance.Show();
            }
            else
            {
                StartPage.Instance.Hide();
            }
        }

        #region IViewContainerPresenter 成员

        public void OnHandleViewActive(Core.Interface.IViewPresenter viewPresenter)
        {
            Panel page = viewPresenter as Panel;
            // Selects the view's tab before telling the presenter it is active, then records the
            // view's ID and takes activation away from the start page.
            this.SelectChild(page);
            viewPresenter.Activated();
            m_lastViewID = viewPresenter.TargetView.ViewID;
            if (StartPage.Instance.IsActivated)
            {
                StartPage.Instance.Deactivate();
            }
        }

        public void OnHandleViewAdd(Core.Interface.IViewPresenter viewPresenter)
        {
            Panel targetChild = viewPresenter as Panel;
            // Every repaint of the page also repaints the tab header, so the header keeps up with
            // the page; pages added through OnHandleViewOpen get no such handler.
            targetChild.Invalidated += new InvalidateEventHandler(targetChild_Invalidated);
            this.AddChild(targetChild);
        }

        void targetChild_Invalidated(object sender, InvalidateEventArgs e)
        {
            this.InvalidateHeader();
        }


        public void OnHandleViewRemove(Core.Interface.IViewPresenter viewPresenter)
        {
            Panel viewPage = viewPresenter as Panel;
            this.RemoveChild(viewPage);
            if (this.Controls.Count == 2 && StartPage.Instance.IsStartPageVisible)
            {
                StartPage.Instance.Activate();
            }
        }

        public void OnHandleViewOpen(Core.Interface.IViewPresenter viewPresenter)
        {
            Panel viewPage = viewPresenter as Panel;
            this.AddChild(viewPage);
        }

        public void OnHandleViewClose(Core.Interface.IViewPresenter viewPresenter)
        {
            Panel page = viewPresenter as Panel;
            this.RemoveChild(page);
            if (m_lastViewID == viewPresenter.TargetView.ViewID)
            {
                // Clearing the ID stops RemovePageFromHost from reactivating a view that is gone;
                // closing any other view leaves the ID unchanged.
                m_lastViewID = string.Empty;
            }
        }

        #endregion

        #region ILayoutTarget 成员
        public void SetBounds(int x, int y, int width, int height)
        {
            // Start page layout is suspended while all four bounds change, so it lays out once
            // afterwards instead of once for each change.
            StartPage.Instance.SuspendLayout();
            this.SetBounds(x, y, width, height, BoundsSpecified.All);
            StartPage.Instance.ResumeLayout();
        }

        public void SetSize(int width, int height)
        {
            // With BoundsSpecified.Size the zero location arguments are ignored; SetLocation does
            // the same with its zero size arguments.
            this.SetBounds(0, 0, width, height, BoundsSpecified.Size);
        }

        public void SetLocation(int x, int y)
        {
            this.SetBounds(x, y, 0, 0, BoundsSpecified.Location);
        }

        public ILayoutRegion LayoutRegion
        {
            get { return m_layoutRegion; }
            set { m_layoutRegion = value; }
        }

        public bool DockedIn(ILayoutRegion targetRegion, LayoutDockStyleEnum dockStyle)
        {
            // Accepts docking into any region with any dock style.
            return true;
        }

        public void PopedUp()
        {
        }

        public void ShowAsPopedUp(ILayoutRegion layoutRegion, Control parent)
        {
        }

        public void AutoHide(LayoutPinStyleEnum pinStyle)
        {
        }

        public void AutoHide(LayoutPinStyleEnum pinStyle, Control parent)
        {
        }

        public void ResetLayout()
        {
        }

        public void ReloadLayout(ILayoutRegion layoutRegion, Control parent)
        {
        }

        public LayoutPinStyleEnum PinStyle
        {
            get { return LayoutPinStyleEnum.Non; }
        }

        public void AutoDock(ILayoutRegion targetRegion)
        {
        }

        public void ShowPinnedUI(int x, int y, int width, int height)
        {
        }

        public void HidePinnedUI()
        {
        }

        public bool KeepPinnedUIActive
        {
            get
            {
                return false;
            }
            set
            {
            }
        }


        #endregion
        #region IStartPageHost 成员

        public void AddPageIntoHost(object target)
        {
            this.AddChild(target as Panel);
            
        }

        public void RemovePageFromHost(object target)
        {
            this.RemoveChild(target as Panel);
            // When the start page leaves the host, the view last shown is activated again through
            // the designer environment; an empty or null ID skips this.
            if (!string.IsNullOrEmpty(m_lastViewID))
            {
                DrataZo.Designer.Framework.Env.DesignerEnvironment.Instance.ActivateViewModel(m_lastViewID);
            }
        }

        public void SelectPage(object target)
        {
            this.SelectChild(target as Panel);
        }
        #endregion
    }
}
