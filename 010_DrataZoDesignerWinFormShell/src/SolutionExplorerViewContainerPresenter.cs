/*
 * Hosts the WPF solution explorer tree inside a layout form and adds a node for each project item
 * view the framework adds. The tree presenter is created with the form, but its ElementHost is
 * built lazily by whichever comes first: handle creation or the first OnHandleViewAdd. The null
 * check on m_wpfHost keeps the host from being built twice. Removing a view removes its node,
 * while opening and closing do nothing.
 */
using System;
using System.Windows.Forms.Integration;
using System.Windows.Forms;
using DrataZo.Designer.UI;

namespace DrataZo.Designer.WinFormShell
{
    using System.Windows.Input;
    using Core;

    /// <summary>
    /// The presenter of solution explorer view container
    /// </summary>
    internal class SolutionExplorerViewContainerPresenter
      : DrataZo.Designer.WinFormShell.Layout.LayoutForm
        , DrataZo.Designer.Core.Interface.IViewContainerPresenter
    {
        private SolutionNodeHost m_wpfHost;
        private SolutionExplorerPresenter m_solutionExplorerPresenter;


        /// <summary>
        /// Creates a SolutionExplorerViewContainerPresenter instance;
        /// </summary>
        public SolutionExplorerViewContainerPresenter()
        {
            m_solutionExplorerPresenter = new SolutionExplorerPresenter();

        }

        /// <summary>
        /// Double buffering is the only change from a plain ElementHost.
        /// </summary>
        private class SolutionNodeHost : ElementHost
        {
            public SolutionNodeHost()
                : base()
            {
                this.DoubleBuffered = true;
            }
        }


        #region WinForm event handlers
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (m_wpfHost == null)
            {
                // Runs only if OnHandleViewAdd has not already built the host.
                OnInitializeUI();
            }
        }

        private void OnInitializeUI()
        {
            m_wpfHost = new SolutionNodeHost();
            m_wpfHost.Dock = DockStyle.Fill;
            this.AddControl(m_wpfHost);
            // A left button press on the tree gives keyboard focus to the tree presenter.
            m_solutionExplorerPresenter.MouseLeftButtonDown += new MouseButtonEventHandler(m_treeView_MouseLeftButtonDown);
            m_wpfHost.Dock = DockStyle.Fill;
            // The tree presenter becomes the host's content only after the host has been docked
            // and added to the form.
            m_wpfHost.Child = m_solutionExplorerPresenter;

        }

        private void m_treeView_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_solutionExplorerPresenter.Focus();
        }


        #endregion
        #region IViewContainerPresenter 成员

        public void OnHandleViewActive(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {
            viewPresenter.Activated();
        }

        public void OnHandleViewAdd(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {
            if (m_wpfHost == null)
            {
                OnInitializeUI();
            }
            ProjectItemViewPresenter projItemViewPresenter = viewPresenter as ProjectItemViewPresenter;
            // Only ProjectItemViewPresenter instances get nodes, and items that ProjectManager
            // reports as external are left out of the tree.
            if (projItemViewPresenter != null && !Framework.SolutionManagement.ProjectManager.Instance.IsExternalItem(viewPresenter.TargetView.ViewID)
                    && m_solutionExplorerPresenter != null)
            {
                m_solutionExplorerPresenter.AddProjItemNode(projItemViewPresenter);
            }
        }

        public void OnHandleViewRemove(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {
            ProjectItemViewPresenter projItemViewPresenter = viewPresenter as ProjectItemViewPresenter;
            // Views that are not project item presenters are ignored.
            if (projItemViewPresenter != null)
            {
                m_solutionExplorerPresenter.RemoveProjItemNode(projItemViewPresenter);
            }
        }

        public void OnHandleViewOpen(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {
        }

        public void OnHandleViewClose(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {
        }

        #endregion
    }
}
