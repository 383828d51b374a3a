/*
 * This control hosts the designer's client area: a fill docking panel flanked by left and right
 * docking bars that stay hidden until used. Views are not placed directly. On the environment's
 * layout-setup event, regions are loaded through LayoutRegionManager and each referenced view
 * container presenter is attached to its named region. The region's category then decides
 * placement: pinned to a side bar, added to the panel when linked, or popped up when floating. On
 * a layout-change event, old presenters are detached, the layout provider is switched, and new
 * presenters are bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataZo.Designer.Framework.Env;
using System.Drawing;
using DrataZo.Designer.UI;

namespace DrataZo.Designer.WinFormShell.Layout
{
    class LayoutClientUI : Control
    {
        /// <summary>
        /// The side bars hold pinned, auto-hidden view containers.
        /// </summary>
        private LayoutDockingBar m_leftDockingBar;
        private LayoutDockingBar m_rightDockingBar;
        private LayoutDockingPanel m_dockingPanel;

        public LayoutClientUI()
        {
            this.DoubleBuffered = true;
            this.SuspendLayout();
            this.m_leftDockingBar = new LayoutDockingBar();
            this.m_leftDockingBar.BackColor = Color.FromArgb(205, 205, 205);
            this.m_rightDockingBar = new LayoutDockingBar();
            this.m_rightDockingBar.BackColor = Color.FromArgb(205, 205, 205);
            this.m_dockingPanel = new LayoutDockingPanel();

            this.m_leftDockingBar.Dock = DockStyle.Left;
            this.m_rightDockingBar.Dock = DockStyle.Right;
            this.m_dockingPanel.Dock = DockStyle.Fill;

            // The fill panel is added first on purpose. WinForms docks controls in reverse
            // z-order, so the later-added side bars claim their edges first and the panel takes
            // whatever space remains.
            this.Controls.Add(this.m_dockingPanel);
            this.Controls.Add(this.m_leftDockingBar);
            this.Controls.Add(this.m_rightDockingBar);

            this.m_leftDockingBar.Visible = false;
            this.m_rightDockingBar.Visible = false;

            this.ResumeLayout(false);
            // The constructor builds no layout; it is built only when these environment events
            // fire.
            DesignerEnvironment.Instance.DesignerLayoutSetup += new DesignerLayoutSetupEventHandler(Instance_DesignerLayoutSetup);
            DesignerEnvironment.Instance.LayoutChanged += new DesignerLayoutChangedEventHandler(Instance_DesignerLayoutChanged);
        }

        /// <summary>
        /// The target is handled as a Control. The Contains check keeps a target that is already in
        /// the panel from being added a second time.
        /// </summary>
        public void AddTarget(ILayoutTarget layoutTarget)
        {
            if (!m_dockingPanel.Controls.Contains(layoutTarget as Control))
            {
                m_dockingPanel.Controls.Add(layoutTarget as Control);
            }
        }

        public void RemoveTarget(ILayoutTarget layoutTarget)
        {
            m_dockingPanel.Controls.Remove(layoutTarget as Control);          
        }

        /// <summary>
        /// Puts the canvas presenter into the panel and stretches it over the whole client area.
        /// </summary>
        private void OnInitStartPage()
        {
            ILayoutTarget canvasPresenter = DesignerEnvironment.Instance.GetViewContainerPresenter(DefaultLayoutRegionName.Canvas) as ILayoutTarget;
            this.AddTarget(canvasPresenter);
            canvasPresenter.SetBounds(0, 0, this.Width, this.Height);
        }

        /// <summary>
        /// Attaches the named presenter to its region at first setup, skipping the name silently
        /// unless both the presenter and a simple region exist. Pinned categories auto-hide the
        /// presenter against the docking panel and add it to the matching side bar with false,
        /// whereas AutoHideTarget passes true. Linked categories go straight into the panel,
        /// floating ones pop up, and any other category is left untouched.
        /// </summary>
        private void InitViewContainerWithRegion(String name)
        {
            ILayoutTarget viewContainerPresenter = DesignerEnvironment.Instance.GetViewContainerPresenter(name) as ILayoutTarget;
            if (viewContainerPresenter != null)
            {
                ILayoutSimpleRegion layoutRegion = LayoutRegionManager.Instance.GetLayoutRegion(name) as ILayoutSimpleRegion;
                if (layoutRegion != null)
                {
                    layoutRegion.LayoutTarget = viewContainerPresenter;
                    (viewContainerPresenter as Control).Text = layoutRegion.Description;
                    switch (layoutRegion.LayoutCategory)
                    {
                        case LayoutCategoryEnum.LeftPinned:
                            viewContainerPresenter.AutoHide(LayoutPinStyleEnum.Left, m_dockingPanel);
                            this.m_leftDockingBar.AddTarget(viewContainerPresenter,false);
                            break;
                        case LayoutCategoryEnum.RightPinned:
                            viewContainerPresenter.AutoHide(LayoutPinStyleEnum.Right, m_dockingPanel);
                            this.m_rightDockingBar.AddTarget(viewContainerPresenter,false);
                            break;
                        case LayoutCategoryEnum.VerticalLinked:
                        case LayoutCategoryEnum.HorizontalLinked:
                            AddTarget(viewContainerPresenter);
                            break;
                        case LayoutCategoryEnum.Floating:
                            viewContainerPresenter.ShowAsPopedUp(layoutRegion, DockingPanel);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like InitViewContainerWithRegion but is used after a layout switch. Pinned and
        /// floating presenters call ReloadLayout with their region instead of AutoHide or
        /// ShowAsPopedUp.
        /// </summary>
        private void BindViewContainerToRegion(String name)
        {
            ILayoutTarget viewContainerPresenter = DesignerEnvironment.Instance.GetViewContainerPresenter(name) as ILayoutTarget;
            if (viewContainerPresenter != null)
            {
                ILayoutSimpleRegion layoutRegion = LayoutRegionManager.Instance.GetLayoutRegion(name) as ILayoutSimpleRegion;
                if (layoutRegion != null)
                {
                    layoutRegion.LayoutTarget = viewContainerPresenter;
                    (viewContainerPresenter as Control).Text = layoutRegion.Description;
                    switch (layoutRegion.LayoutCategory)
                    {
                        case LayoutCategoryEnum.LeftPinned:
                            viewContainerPresenter.ReloadLayout(layoutRegion, DockingPanel);
                            this.m_leftDockingBar.AddTarget(viewContainerPresenter, false);
                            break;
                        case LayoutCategoryEnum.RightPinned:
                            viewContainerPresenter.ReloadLayout(layoutRegion, DockingPanel);
                            this.m_rightDockingBar.AddTarget(viewContainerPresenter, false);
                            break;
                        case LayoutCategoryEnum.VerticalLinked:
                        case LayoutCategoryEnum.HorizontalLinked:
                            AddTarget(viewContainerPresenter);
                            break;
                        case LayoutCategoryEnum.Floating:
                            viewContainerPresenter.ReloadLayout(layoutRegion, DockingPanel);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Undoes a bind by reading the region's category under the current provider, which is why
        /// the layout-changed handler calls it before SwitchLayoutProvider. Pinned presenters leave
        /// their side bar before ResetLayout; linked ones are only removed from the panel.
        /// </summary>
        private void UnBindViewContainerFromRegion(String name)
        {
            ILayoutTarget viewContainerPresenter = DesignerEnvironment.Instance.GetViewContainerPresenter(name) as ILayoutTarget;
            if (viewContainerPresenter != null)
            {
                ILayoutRegion layoutRegion = LayoutRegionManager.Instance.GetLayoutRegion(name) as ILayoutSimpleRegion;
                if (layoutRegion != null)
                {
                    switch (layoutRegion.LayoutCategory)
                    {
                        case LayoutCategoryEnum.Floating:
                            viewContainerPresenter.ResetLayout();
                            break;
                        case LayoutCategoryEnum.LeftPinned:
                            m_leftDockingBar.RemoveTarget(viewContainerPresenter,false);
                            viewContainerPresenter.ResetLayout();
                            break;
                        case LayoutCategoryEnum.RightPinned:
                            m_rightDockingBar.RemoveTarget(viewContainerPresenter,false);
                            viewContainerPresenter.ResetLayout();
                            break;
                        case LayoutCategoryEnum.VerticalLinked:
                        case LayoutCategoryEnum.HorizontalLinked:
                            RemoveTarget(viewContainerPresenter); 
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Start-up hook called by DesignerClient.InitBound after it sets the bounds.
        /// </summary>
        protected virtual void OnInitUI()
        {
            OnInitStartPage();
        }

        /// <summary>
        /// While the region manager has no root region, only the canvas is stretched to the client
        /// size. Otherwise the manager recomputes region sizes and then lays them out.
        /// </summary>
        public void ResizeUI()
        {
            if (m_dockingPanel != null)
            {
                if (LayoutRegionManager.Instance.RootRegion == null)
                {
                    ILayoutTarget canvasPresenter = DesignerEnvironment.Instance.GetViewContainerPresenter(DefaultLayoutRegionName.Canvas) as ILayoutTarget;
                    canvasPresenter.SetBounds(0, 0, this.Width, this.Height);
                }
                else
                {
                    LayoutRegionManager.Instance.Resize();
                    LayoutRegionManager.Instance.PerformLayout();
                }
            }
        }

        public void UpdateUILocation()
        {
            LayoutRegionManager.Instance.UpdateLocation();
        }

        /// <summary>
        /// Moves a target into the side bar named by its PinStyle, passing true. Pin styles other
        /// than Left and Right are ignored; AutoDockTarget reverses this step.
        /// </summary>
        public void AutoHideTarget(ILayoutTarget layoutTarget)
        {     
            switch (layoutTarget.PinStyle)
            {
                case LayoutPinStyleEnum.Left:
                    m_leftDockingBar.AddTarget(layoutTarget,true);
                    break;
                case LayoutPinStyleEnum.Right:
                    m_rightDockingBar.AddTarget(layoutTarget,true);
                    break;
            }   
        }

        public void AutoDockTarget(ILayoutTarget layoutTarget)
        {
            switch (layoutTarget.PinStyle)
            {
                case LayoutPinStyleEnum.Left:
                    m_leftDockingBar.RemoveTarget(layoutTarget,true);
                    break;
                case LayoutPinStyleEnum.Right:
                    m_rightDockingBar.RemoveTarget(layoutTarget,true);
                    break;
            }
        }

        /// <summary>
        /// The order of steps matters. Regions are loaded between BeginInitLayout and EndInitLayout
        /// with this control as host, then presenters are attached, then drag-drop surfaces are set
        /// up and one layout pass is made. The control stays hidden from before attachment until
        /// after that pass.
        /// </summary>
        private void Instance_DesignerLayoutSetup(DesignerLayoutSetupEventArgs eventArgs)
        {
            if (m_dockingPanel != null)
            {
                LayoutRegionManager.Instance.BeginInitLayout(this);
                LayoutRegionManager.Instance.LoadRegions(eventArgs.LayoutCategoryType);
                LayoutRegionManager.Instance.EndInitLayout();
                this.Visible = false;
                LayoutRegionManager.Instance.ShowSplitterBar();
                foreach(DrataZo.Designer.Core.Config.ViewContainerRefTag viewContainerRefTag in eventArgs.ViewContainerRefs)
                {
                    InitViewContainerWithRegion(viewContainerRefTag.ID);
                }
                LayoutRegionManager.Instance.SetupDragDropSurface();
                LayoutRegionManager.Instance.PerformLayout(); 
                this.Visible = true;
            }
        }


        /// <summary>
        /// The control is hidden for the whole switch. Old presenters are unbound before
        /// SwitchLayoutProvider, so their regions still belong to the old layout, and new ones are
        /// bound after it. Null ref lists are skipped. The region manager and then this control lay
        /// out before the control is shown again.
        /// </summary>
        private void Instance_DesignerLayoutChanged(DesignerLayoutChangedEventArgs eventArgs)
        {
            this.Visible = false;
            LayoutRegionManager.Instance.HideSplitterBar();
            if(eventArgs.OldViewContainerRefs != null)
            {
                foreach(DrataZo.Designer.Core.Config.ViewContainerRefTag viewContainerRefTag in eventArgs.OldViewContainerRefs)
                {
                    UnBindViewContainerFromRegion(viewContainerRefTag.ID);
                }
            }
            LayoutRegionManager.Instance.SwitchLayoutProvider(eventArgs.NewLayoutCategory);
            LayoutRegionManager.Instance.ShowSplitterBar();
            if (eventArgs.NewViewContainerRefs != null)
            {
                foreach(DrataZo.Designer.Core.Config.ViewContainerRefTag viewContainerRefTag in eventArgs.NewViewContainerRefs)
                {
                    BindViewContainerToRegion(viewContainerRefTag.ID);
                }
            }
            LayoutRegionManager.Instance.PerformLayout();
            this.PerformLayout();
            this.Visible = true;
        }

        /// <summary>
        /// This is the fill panel that linked targets join, and it is passed as host to pinned and
        /// floating presenters.
        /// </summary>
        public LayoutDockingPanel DockingPanel
        {
            get
            {
                return m_dockingPanel;
            }
        }
    }
   
}
