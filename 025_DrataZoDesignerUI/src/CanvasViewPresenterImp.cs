/*
 * Hosts a design canvas inside a WinForms control and turns user actions on it into commands. The
 * constructor places a split container in the control: the upper pane holds the control figures,
 * and the lower pane holds the data-source figures and starts collapsed. Figures are tracked in
 * one CanvasFigureCollection, which the selection service reads as well. Copy, cut, paste, delete,
 * arrow-key, undo/redo and drop handlers build commands from the selected figures and run them
 * through CommandManager.Instance. A static layout layer is shared by all instances; construction
 * and Activated each make the calling presenter its current owner, and location and size changes
 * keep the layer aligned with the surface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.View;
using System.Windows.Forms;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using System.Drawing;
using DrataZo.Designer.UI.Interface;

namespace DrataZo.Designer.UI
{
    internal class CanvasViewPresenterImp : Framework.Interface.ICanvasViewPresenter, IFigureHierarchyViewPresenter, IFigureAssociateViewPresenter
    {
        /// <summary>
        /// Split container whose upper pane holds a nested panel, which keeps its scroll position
        /// when a child gains focus. The lower pane is collapsed until it is expanded.
        /// </summary>
        private class CanvasSplitContainer : SplitContainer
        {
            private class PanelNoScrollOnFocus : Panel
            {
                /// <summary>
                /// Returning the current display origin means focusing a child does not scroll the
                /// panel to bring that child into view.
                /// </summary>
                protected override System.Drawing.Point ScrollToControl(Control activeControl)
                {
                    return this.DisplayRectangle.Location;
                }
            }
            private PanelNoScrollOnFocus m_upPanel;
            /// <summary>
            /// Static, so every instance shares one brush for painting the splitter strip.
            /// </summary>
            private static readonly System.Drawing.Brush m_backBrush = new SolidBrush(Color.FromArgb(203, 203, 203));

            public CanvasSplitContainer()
            {
                DoubleBuffered = true;
                // The bottom pane stays hidden until ExpandDataSourceFigurePanel is called.
                Panel2Collapsed = true;
                SplitterWidth = 6;
                m_upPanel = new PanelNoScrollOnFocus();
                // Auto-scroll leaves a 10-pixel margin past the farthest child.
                m_upPanel.SetAutoScrollMargin(10, 10);
                m_upPanel.Dock = DockStyle.Fill;
                base.Panel1.Controls.Add(m_upPanel);
            }

            /// <summary>
            /// Hides the base Panel1, so code holding a CanvasSplitContainer reference gets the
            /// nested panel. A reference typed as SplitContainer still reaches the outer pane.
            /// </summary>
            public new Panel Panel1
            {
                get { return m_upPanel; }
            }

            protected override void OnSizeChanged(EventArgs e)
            {
                base.OnSizeChanged(e);
                // Holds the bottom pane at 70 pixels less the splitter on every resize. A Height
                // below that, which the SplitterDistance setter would refuse, keeps the last
                // distance until the window grows again.
                if (Height >= 70)
                {
                    SplitterDistance = Height - 70;
                }
                // The splitter moves on resize, so its new rectangle is invalidated and OnPaint
                // refills it.
                Invalidate(this.SplitterRectangle);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);

                // Filled after the base paint so the gray strip covers the default splitter
                // drawing.
                e.Graphics.FillRectangle(m_backBrush, this.SplitterRectangle);
            }
        }

        private CanvasSplitContainer m_canvasSplitContainer;
        private Control m_uiSurface;
        
        private AbstractView m_canvasView;
        private ICanvasSelectionService m_selectionService;

        /// <summary>
        /// One layer shared by every presenter. Each constructor rebinds it to its own window, and
        /// the presenter that last constructed or activated owns it.
        /// </summary>
        private static CanvasViewLayoutLayer m_canvasViewLayoutLayer;


        private CanvasFigureCollection m_figureCollection;

        static CanvasViewPresenterImp()
        {
            m_canvasViewLayoutLayer = new CanvasViewLayoutLayer();
        }

        public CanvasViewPresenterImp(AbstractView view, Framework.Interface.ICanvasViewPresenter viewPresenter)
        {
            // The `as` cast gives null when viewPresenter does not implement IWin32Window. The
            // binding and the ownership change at 90 happen before the Control check below.
            m_canvasViewLayoutLayer.BindtoViewPresenter(viewPresenter as IWin32Window);

            m_canvasView = view;
            m_figureCollection = new CanvasFigureCollection();
            // The selection service is built over the same collection, so selection and the
            // command handlers see the same presenters.
            m_selectionService = new CanvasSelectionService(m_figureCollection);
            m_canvasViewLayoutLayer.CurrentViewPresenter = this;

            // The presenter object must itself be a Control, because it becomes the surface that
            // hosts the split container.
            if (!(viewPresenter is Control))
            {
                throw new InvalidCastException("CanvasViewPresenter is not implement as System.Windows.Forms.Control");
            }
            m_uiSurface = viewPresenter as Control;
            m_canvasSplitContainer = new CanvasSplitContainer();
            m_canvasSplitContainer.Dock = DockStyle.Fill;
            m_canvasSplitContainer.Orientation = Orientation.Horizontal;

            m_uiSurface.Controls.Add(m_canvasSplitContainer);

            m_enableAutoAlignment = true;
            m_clipboardHelpler = new DesignerClipboardHelpler();
            // Figures attach to and detach from the canvas through this facade rather than through
            // the presenter itself.
            m_canvasViewPresenterFacade = new CanvasViewPresenterFacade( this );
        }

        private DesignerClipboardHelpler m_clipboardHelpler;
        private CanvasViewPresenterFacade m_canvasViewPresenterFacade;

        /// <summary>
        /// Empties the single shared helper, then fills it with the model IDs of figures that are
        /// both selected and copyable, in collection order. It returns the same helper instance
        /// each time.
        /// </summary>
        private DesignerClipboardHelpler PrepareClipboardHelpler()
        {
            m_clipboardHelpler.ClearClipboard();
            foreach (ICanvasFigurePresenter presenter in m_figureCollection)
            {
                if (presenter.Behavior.IsSelected && presenter.Behavior.CanCopy)
                {
                    m_clipboardHelpler.ModelIDs.Add(presenter.ModelID);
                }
            }

            return m_clipboardHelpler;
        }

        internal void OnCopy()
        {
            DesignerClipboardHelpler helpler = PrepareClipboardHelpler();
            helpler.Copy();
        }

        internal void OnCut()
        {
            DesignerClipboardHelpler helpler = PrepareClipboardHelpler();
            helpler.Cut();
        }

        /// <summary>
        /// Uses the helper as it stands, without rebuilding its ID list from the current selection.
        /// </summary>
        internal void OnPaste()
        {
            m_clipboardHelpler.Paste();
        }

        #region IViewPresenter Members

        /// <summary>
        /// A figure with a parent records the parent as its container and is added to it. A root
        /// figure keeps no container. Every figure is attached through the facade.
        /// </summary>
        public void OnFigureAdded(IFigurePresenter parent, IFigurePresenter child)
        {
            ICanvasFigurePresenter figurePresenter = child as ICanvasFigurePresenter;

            if (parent != null)
            {
                figurePresenter.ComponentContainer = parent as ICanvasCompositeFigurePresenter;
                figurePresenter.ComponentContainer.Add(figurePresenter);
            }

            figurePresenter.Behavior.AttachToCanvas(m_canvasViewPresenterFacade);
        }

        public void OnFigureInitialized(IFigurePresenter target)
        {
            target.OnInitialized();
        }

        /// <summary>
        /// The figure detaches before leaving its parent. Focus returns to the surface only when
        /// there was a parent.
        /// </summary>
        public void OnFigureRemoved(IFigurePresenter parent, IFigurePresenter child)
        {
            ICanvasFigurePresenter figurePresenter = child as ICanvasFigurePresenter;
            figurePresenter.Behavior.DettachFromCanvas(m_canvasViewPresenterFacade);

            if (parent != null)
            {
                (parent as ICanvasCompositeFigurePresenter).Remove(figurePresenter);
                this.SetFocus();
            }
        }

        public void OnFigureSelected(IFigurePresenterCollection targets)
        {
            SelectionService.SelectComponents(targets);
            // Passing true also invalidates the child controls, so each figure repaints to show
            // its selection state.
            m_canvasSplitContainer.Invalidate(true);

            // 告诉系统，设置焦点
            SetFocus();

        }

        #endregion

        #region IViewPresenter Members

        public AbstractView TargetView
        {
            get
            {
                return m_canvasView;
            }
        }

        /// <summary>
        /// Takes back ownership of the shared layout layer and repaints at once. RefreshUI only
        /// queues a repaint.
        /// </summary>
        public void Activated()
        {
            m_canvasViewLayoutLayer.CurrentViewPresenter = this;
            m_uiSurface.Refresh();
        }

        public void Deactivated()
        {
        }

        internal void SetFocus()
        {
            m_uiSurface.Focus();
        }

        public void RefreshUI()
        {
            m_uiSurface.Invalidate();
        }

        public void FreezeUI()
        {
        }

        public void UnfreezeUI()
        {
        }

        /// <summary>
        /// Disposes every hosted control in both panels before emptying them. Clearing the
        /// collections alone would not dispose them; a disposed control leaves its panel, so each
        /// panel's controls are taken first.
        /// </summary>
        public void Cleared()
        {
            // The selection is cleared before the collection is emptied.
            SelectionService.ClearSelection();
            m_figureCollection.Clear();
            foreach (Control control in m_canvasSplitContainer.Panel1.Controls.Cast<Control>().ToArray())
            {
                if (!control.IsDisposed)
                {
                    control.Dispose();
                }
            }
            m_canvasSplitContainer.Panel1.Controls.Clear();

            foreach (Control control in m_canvasSplitContainer.Panel2.Controls.Cast<Control>().ToArray())
            {
                if (!control.IsDisposed)
                {
                    control.Dispose();
                }
            }
            m_canvasSplitContainer.Panel2.Controls.Clear();
        }

        /// <summary>
        /// Reacts only to "Name". A NewValue that is not a string sets the name to null.
        /// </summary>
        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            if (eventArgs.PropertyName == "Name")
            {
                m_uiSurface.Name = eventArgs.NewValue as string;
                m_uiSurface.Invalidate(Rectangle.Empty);
            }
        }

        public void Opened()
        {
            
        }

        public void Closed()
        {
            
        }

        public void Removed()
        {
            m_figureCollection.UnRegisterFigurePresenters();
            // Dispose is skipped when the surface is already disposed or is in the middle of
            // disposing.
            if (!m_uiSurface.IsDisposed
                && !m_uiSurface.Disposing)
            {
                m_uiSurface.Dispose();
            }
        }

        #endregion

        #region IFigureHierarchyViewPresenter Members

        /// <summary>
        /// Moves the figure's surface under the new container's surface, records the container on
        /// the figure and makes it the collection's active container.
        /// </summary>
        public void OnFigureParentChanged(IFigurePresenter parent, IFigurePresenter current)
        {
            ICanvasCompositeFigurePresenter container = parent as ICanvasCompositeFigurePresenter;
            ICanvasFigurePresenter currentFigure = current as ICanvasFigurePresenter;

            currentFigure.ComponentContainer = container;
            currentFigure.UISurface.Parent = (container as ICanvasFigurePresenter).UISurface;

            FigureCollection.ActiveContainer = (ICanvasCompositeFigurePresenter)container;
        }

        #endregion

        #region IFigureAssociateViewPresenter Members

        public void OnFigureUnLinked(IFigurePresenter link, IFigurePresenter source, IFigurePresenter target, object param)
        {
            
        }

        public void OnFigureLinked(IFigurePresenter link, IFigurePresenter source, IFigurePresenter target, object param)
        {
            
        }

        #endregion

        /// <summary>
        /// Builds one reparenting command for every selected figure. The new location is the
        /// surface's form-client point, plus the drag offset, minus the target container's
        /// form-client point. For example, a surface at (100,80) with offset (20,-10) and a
        /// container at (50,40) gives (70,30).
        /// </summary>
        private void OnDragComponentIn(ICanvasCompositeFigurePresenter oldContainer, 
            ICanvasCompositeFigurePresenter findContainer, ref Point offsetLocation, ref Point parentPt)
        {
            SetModelParentCommand cmd = new SetModelParentCommand();
            cmd.ParentID = findContainer.ModelID;
            cmd.OldParentID = oldContainer.ModelID;

            foreach (ICanvasFigurePresenter presenter in m_figureCollection)
            {
                // Skips root figures, the target itself, figures whose surface parent is the
                // target object, and the figure whose surface directly contains the target.
                if (presenter.Behavior.IsSelected && presenter.ComponentContainer != null
                    && presenter != findContainer
                    && presenter.UISurface.Parent != findContainer
                    && ((ICanvasFigurePresenter)findContainer).UISurface.Parent != presenter.UISurface)
                {
                    Point localtion = UIPointConverter.ToFormClient(presenter.UISurface);
                    localtion.Offset(offsetLocation);
                    localtion.Offset(-parentPt.X, -parentPt.Y);
                    cmd.AddLocation(presenter.ModelID, localtion);
                }
            }

            DrataZo.Designer.Framework.Controller.CommandManager.Instance.InvokeCommand(cmd);
        }

        /// <summary>
        /// Same location math as OnDragComponentIn, but each figure stays in its own container and
        /// is clamped inside that container's surface minus BoundPadding.
        /// </summary>
        private void OnMoveComponent(ICanvasCompositeFigurePresenter findContainer,  
            ref Point offsetLocation, ref Point parentPt)
        {
            SetModelPositionCommand cmd = new SetModelPositionCommand();

            foreach (ICanvasFigurePresenter presenter in m_figureCollection)
            {
                if (presenter.Behavior.IsSelected && presenter.ComponentContainer != null
                    && presenter != findContainer)
                {
                    Point localtion = UIPointConverter.ToFormClient(presenter.UISurface);
                    localtion.Offset(offsetLocation);
                    localtion.Offset(-parentPt.X, -parentPt.Y);

                    ICanvasCompositeFigurePresenter container = presenter.ComponentContainer;
                    Control surface = presenter.UISurface;

                    if (localtion.X < container.BoundPadding.Left)
                    {
                        localtion.X = container.BoundPadding.Left;
                    }
                    // For example, a container 300 wide with right padding 10 and a surface 50
                    // wide: X 270 gives 320 > 290, so X becomes 240. The right clamp runs after
                    // the left one, so it wins when the surface does not fit.
                    if (localtion.X + surface.Width > ((ICanvasFigurePresenter)container).UISurface.Width - container.BoundPadding.Right)
                    {
                        localtion.X = ((ICanvasFigurePresenter)container).UISurface.Width - container.BoundPadding.Right - surface.Width;
                    }
                    if (localtion.Y < container.BoundPadding.Top)
                    {
                        localtion.Y = container.BoundPadding.Top;
                    }
                    if (localtion.Y + surface.Height > ((ICanvasFigurePresenter)container).UISurface.Height - container.BoundPadding.Bottom)
                    {
                        localtion.Y = ((ICanvasFigurePresenter)container).UISurface.Height - container.BoundPadding.Bottom - surface.Height;
                    }

                    cmd.AddLocation(presenter.ModelID, localtion);
                }
            }

            DrataZo.Designer.Framework.Controller.CommandManager.Instance.InvokeCommand(cmd);
        }

        internal ICanvasSelectionService SelectionService
        {
            get { return m_selectionService; }
        }

        internal CanvasFigureCollection FigureCollection
        {
            get
            {
                return m_figureCollection;
            }
        }

        /// <summary>
        /// Walks up the UI parent chain from the candidate container. The result is false if the
        /// candidate or any ancestor figure is selected, which stops a selection from being dropped
        /// into itself or its descendants. Null, or a parent that is not a figure presenter, ends
        /// the walk with true.
        /// </summary>
        private bool AllowDropFigure( ICanvasFigurePresenter findContainer )
        {
            bool allow = true;

            if( findContainer != null )
            {
                if( findContainer.Behavior.IsSelected )
                {
                    return false;
                }

                ICanvasFigurePresenter parent = findContainer.UISurface.Parent as ICanvasFigurePresenter;
                allow = AllowDropFigure( parent );
            }

            return allow;
        }

        internal void OnDeleteKeyPressed()
        {
            DeleteModelCommand cmd = new DeleteModelCommand();
            foreach (ICanvasFigurePresenter presenter in m_figureCollection)
            {
                if (presenter.Behavior.IsSelected
                    && presenter.Behavior.CanDelete)
                {
                    ICanvasCompositeFigurePresenter componentContainer = presenter.ComponentContainer;
                    // A container that may not be empty and holds only this figure is deleted in
                    // place of the figure, but only when the container itself is deletable.
                    // Otherwise nothing is added for this figure.
                    if (componentContainer != null && !componentContainer.CanEmpty
                        && componentContainer.Count < 2)
                    {
                        // 父容器是它唯一一个节点，那么删除父节点
                        if (((ICanvasFigurePresenter)presenter.ComponentContainer).Behavior.CanDelete)
                        {
                            cmd.Models.Add(presenter.ComponentContainer.ModelID);
                        }
                    }
                    else
                    {
                        
                        cmd.Models.Add(presenter.ModelID);
                    }
                }
            }

            // No command is run when nothing qualified.
            if (cmd.Models.Count > 0)
            {
                DrataZo.Designer.Framework.Controller.CommandManager.Instance.InvokeCommand(cmd);
            }
        }

        internal void OnDirectionKeyPressed(DirectionEnum directionEnum)
        {
            // Only the direction goes into the command. No model IDs are collected here.
            SetModelPositionByOffsetCommand cmd = new SetModelPositionByOffsetCommand();
            cmd.DirectionEnum = directionEnum;
            DrataZo.Designer.Framework.Controller.CommandManager.Instance.InvokeCommand(cmd);
        }

        internal void OnCtrlZPressed()
        {
            DrataZo.Designer.Framework.Controller.CommandManager.Instance.UndoCommand();
        }

        internal void OnCtrlYPressed()
        {
            DrataZo.Designer.Framework.Controller.CommandManager.Instance.RedoCommand();
        }

        internal void SelectAll()
        {
            // Only the direct child controls of the control-figure container are selected. Each
            // one is cast to ICanvasFigurePresenter, and the cast throws for any child that is not
            // one.
            Control figureCollection = ((ICanvasFigurePresenter)m_figureCollection.ControlFigureContainer).UISurface;
            SelectMultipleModelCommand cmd = new SelectMultipleModelCommand();
            foreach (ICanvasFigurePresenter presenter in figureCollection.Controls)
            {
                cmd.AddSelectModelIDs(presenter.ModelID);
            }

            DrataZo.Designer.Framework.Controller.CommandManager.Instance.SilentInvokeCommand(cmd);
        }

        internal void AddToControlFigurePanel(ICanvasFigurePresenter component)
        {
            // Panel1 here is the nested no-scroll panel. Auto-scroll is switched on for both panes
            // once a figure is added.
            m_canvasSplitContainer.Panel1.Controls.Add(component.UISurface);
            m_canvasSplitContainer.Panel1.AutoScroll = true;
            m_canvasSplitContainer.Panel2.AutoScroll = true;

            m_canvasSplitContainer.Panel1.Scroll += new ScrollEventHandler(Panel1_Scroll);
        }

        private void Panel1_Scroll(object sender, ScrollEventArgs e)
        {
            // Redraws the first hosted control synchronously after each scroll step.
            m_canvasSplitContainer.Panel1.Controls[0].Refresh();
        }

        /// <summary>
        /// 添加组件到表格容器中
        /// </summary>
        /// <param name="component"></param>
        internal void AddToDataSourceFigurePanel(ICanvasFigurePresenter component)
        {
            m_canvasSplitContainer.Panel2.Controls.Add(component.UISurface);
        }

        /// <summary>
        /// 展开表格容器
        /// </summary>
        internal void ExpandDataSourceFigurePanel()
        {
            if (m_canvasSplitContainer.Panel2Collapsed)
            {
                m_canvasSplitContainer.Panel2Collapsed = false;
            }
        }

        /// <summary>
        /// 收起表格容器
        /// </summary>
        internal void UnExpandDataSourceFigurePanel()
        {
            if (!m_canvasSplitContainer.Panel2Collapsed)
            {
                m_canvasSplitContainer.Panel2Collapsed = true;
            }
        }

        internal void RemoveFromControlFigurePanel(ICanvasFigurePresenter component)
        {
            m_canvasSplitContainer.Panel1.Controls.Remove(component.UISurface);
        }

        internal void RemoveFromDataFigurePanel(ICanvasFigurePresenter component)
        {
            m_canvasSplitContainer.Panel2.Controls.Remove(component.UISurface);
        }

        /// <summary>
        /// Handles the end of a drag of the active selected figure. The candidate container comes
        /// from FindContainer. When AllowDropFigure rejects it, the figure's current container is
        /// used instead, so the drop becomes a plain move. A different allowed container reparents
        /// the selection; otherwise a changed position moves it.
        /// </summary>
        internal void OnDropFigure(ref Point offsetLocation)
        {
            ICanvasFigurePresenter draggingComponent = m_figureCollection.ActiveSelectedComponent;
            if (draggingComponent == null || !draggingComponent.Behavior.CanDragDrop)
            {
                return;
            }

            ICanvasCompositeFigurePresenter parentContainer = m_figureCollection.FindContainer();

            Boolean allowDropFigure = AllowDropFigure(parentContainer);
            if (!allowDropFigure)
            {
                parentContainer = draggingComponent.ComponentContainer;
            }
            

            if (parentContainer != null)
            {
                Point parentPt = DrataZo.Designer.UI.Utility.UIPointConverter.ToFormClient(((ICanvasFigurePresenter)parentContainer).UISurface);
                Point draggingPt = DrataZo.Designer.UI.Utility.UIPointConverter.ToFormClient(draggingComponent.UISurface);
                draggingPt.Offset(offsetLocation);
                // New location relative to the chosen container. For example, a surface at
                // (100,80), container at (50,40) and offset (0,0) give (50,40). If that equals the
                // current Location, no command is run.
                draggingPt.Offset(-parentPt.X, -parentPt.Y);

                // 将对象移动到另一个容器
                if (allowDropFigure
                    && draggingComponent.ComponentContainer != parentContainer)
                {


                    OnDragComponentIn(draggingComponent.ComponentContainer, parentContainer, ref offsetLocation, ref parentPt);
                    return;
                }
                // 判断对象是否移动了
                else if (draggingComponent.UISurface.Location != draggingPt)
                {
                    OnMoveComponent(parentContainer, ref offsetLocation, ref parentPt);
                }
            }			

        }

        internal void OnLocationChanged(EventArgs e)
        {
            if (m_canvasViewLayoutLayer != null)
            {
                // Layout is suspended while the layer moves, then forced once afterwards.
                m_uiSurface.SuspendLayout();
                this.AdjustLocation();
                m_uiSurface.ResumeLayout();
                m_uiSurface.PerformLayout();
            }
        }

        /// <summary>
        /// Places the shared layer at the screen point of the surface's Location, converted through
        /// the surface's own PointToScreen. The same call is made whether the surface sits on a
        /// form or only has a parent. With neither, nothing changes.
        /// </summary>
        internal void AdjustLocation()
        {
            if (m_canvasViewLayoutLayer != null)
            {
                if (m_uiSurface.FindForm() != null)
                {

                    m_canvasViewLayoutLayer.SetCanvasLayerLocation(m_uiSurface.PointToScreen(m_uiSurface.Location));

                }
                else if (m_uiSurface.Parent != null)
                {
                    m_canvasViewLayoutLayer.SetCanvasLayerLocation(m_uiSurface.PointToScreen(m_uiSurface.Location));
                }
            }
        }

        internal void OnSizeChanged(EventArgs e)
        {
            this.AdjustLocation();
            this.AdjustSize();
        }

        internal void AdjustSize()
        {
            if (m_canvasViewLayoutLayer != null)
            {
                // The layer gets the surface's full width and 22 pixels less height; a 400×300
                // surface gives 400×278.
                m_canvasViewLayoutLayer.SetCanvasLayerSize(new Size(m_uiSurface.Width, m_uiSurface.Height - 22));
            }
        }

        internal void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Undoes the registration and the top-level LocationChanged subscription made in
                // OnParentChanged.
                m_figureCollection.UnRegisterFigurePresenters();
                if (null != m_uiSurface.TopLevelControl)
                {
                    m_uiSurface.TopLevelControl.LocationChanged -= TopLevelControl_LocationChanged;
                }
            }
        }

        internal void OnParentChanged(EventArgs e)
        {
            if (null != m_uiSurface.Parent && m_uiSurface.TopLevelControl != null)
            {
                // Moving the top-level window does not raise this control's own LocationChanged,
                // so the layer follows it through this handler.
                m_uiSurface.TopLevelControl.LocationChanged += new EventHandler(TopLevelControl_LocationChanged);
            }
        }

        void TopLevelControl_LocationChanged(object sender, EventArgs e)
        {
            this.AdjustLocation();
        }

        private bool m_enableAutoAlignment;
        public bool EnabelAutoAlignment
        {
            get { return m_enableAutoAlignment; }
            set { m_enableAutoAlignment = value; }
        }

        /// <summary>
        /// Last dirty flag pushed to the surface. It starts false, so a first clean update does
        /// nothing.
        /// </summary>
        private bool m_canvasViewPresenterDirtyState;
        public void OnStateUpdate(Framework.Model.ModelUpdatedEventArgs eventArgs)
        {
            // Acts only when the flag flips. It copies the flag into the surface's Tag as a boxed
            // bool and requests a repaint.
            if (m_canvasViewPresenterDirtyState != eventArgs.ViewModelIsDirty)
            {
                if (eventArgs.ViewModelIsDirty)
                {
                    m_uiSurface.Tag = true;
                }
                else
                {
                    m_uiSurface.Tag = false;
                }
                m_uiSurface.Invalidate(Rectangle.Empty);

                m_canvasViewPresenterDirtyState = eventArgs.ViewModelIsDirty;
            }
        }
    }
}
