namespace DrataZo.Designer.FormPackage.UI
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using DrataZo.Designer.Core;
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.Core.Model;
    using DrataZo.Designer.Framework.Controller;
    using DrataZo.Designer.UI;
    using DrataZo.Designer.UI.Interface;
    using DrataZo.Designer.UI.Utility;

    /// <summary>
    /// Panel that shows data-source icons in a grid. The number of columns follows the parent's
    /// width.
    /// </summary>
    internal class DataSourcesPresenter : Control, ICanvasCompositeFigurePresenter
    {
        /// <summary>
        /// The m_model ID
        /// </summary>
        private string m_modelID;

        /// <summary>
        /// The m_behavior
        /// </summary>
        private DataSourcesPresenterBehavior m_designBehavior;

        /// <summary>
        /// The m_designer component container
        /// </summary>
        private ICanvasCompositeFigurePresenter m_designerComponentContainer;

        /// <summary>
        /// Remembers the parent whose SizeChanged is subscribed, so the handler can be removed from
        /// that same control later.
        /// </summary>
        private Control m_oldParent;

        private Padding m_padding;

        private List<ICanvasFigurePresenter> m_dataSources;

        /// <summary>
        /// Tracked next to m_dataSources and changed by Add and Remove. UpdateOneDataSourceLayout
        /// uses it as the 1-based slot of the newest icon.
        /// </summary>
        private int m_dataSourceCount;

        /// <summary>
        /// Always at least 1, because ResizeContent clamps it, so the division and modulo in the
        /// layout never divide by zero.
        /// </summary>
        private int m_columnCount;

        /// <summary>
        /// Stays false while UpdateAllDataSourceLayout is moving icons, so Paint skips drawing
        /// positions that are only half updated.
        /// </summary>
        private bool m_allowRenderDataSource;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSourcesPresenter"/> class.
        /// </summary>
        /// <param name="modelID">The model ID.</param>
        public DataSourcesPresenter(string modelID)
            : base()
        {
            DoubleBuffered = true;
            BackColor = Color.FromArgb(240, 240, 240);
            this.m_modelID = modelID;
            m_designBehavior = new DataSourcesPresenterBehavior(this);
            m_padding = new Padding();
            m_dataSources = new List<ICanvasFigurePresenter>();
            m_dataSourceCount = 0;
            // Starts as a single column until the parent's first resize gives a real width.
            m_columnCount = 1;
        }

        #region ICanvasModelListener 成员

        /// <summary>
        /// Raises the <see cref="E:HandlePropertyChange" /> event.
        /// </summary>
        /// <param name="eventArgs">The <see cref="DrataZo.Designer.Core.Model.StatusChangedEventArgs"/> instance containing the event data.</param>
        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
        }

        #endregion 

        #region IFigurePresenter 成员

        /// <summary>
        /// Called when the presenter is initialized.
        /// </summary>
        public void OnInitialized()
        {
        }

        /// <summary>
        /// Gets the model ID.
        /// </summary>
        /// <value>The model ID.</value>
        public string ModelID
        {
            get 
            { 
                return m_modelID; 
            }
        }

        #endregion

        #region IFigurePresenter 成员

        /// <summary>
        /// Gets the behavior.
        /// </summary>
        /// <value>The behavior.</value>
        public FigureDesignTimeBehavior Behavior
        {
            get
            {
                return m_designBehavior;
            }
        }

        #endregion

        #region ICanvasFigurePresenter 成员

        public Control UISurface
        {
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the component container.
        /// </summary>
        /// <value>The component container.</value>
        public ICanvasCompositeFigurePresenter ComponentContainer
        {
            get
            {
                return m_designerComponentContainer;
            }

            set
            {
                m_designerComponentContainer = value;
            }
        }

        #endregion

        #region ICanvasCompositeFigurePresenter 成员

        /// <summary>
        /// Contains DataSources the specified figure presenter.
        /// </summary>
        /// <param name="component">The figure presenter.</param>
        /// <returns></returns>
        public bool Contains(ICanvasFigurePresenter component)
        {
            // Both Contains overloads always return false.
            return false;
        }

        /// <summary>
        /// Contains DataSources the specified pt.
        /// </summary>
        /// <param name="dropPt">The pt.</param>
        /// <returns></returns>
        public bool Contains(ref System.Drawing.Point dropPt)
        {
            return false;
        }

        /// <summary>
        /// Add a DataSource.
        /// </summary>
        /// <param name="component">The component.</param>
        public void Add(ICanvasFigurePresenter component)
        {
            // The count goes up before the layout call, so the new icon is placed in the last
            // slot.
            m_dataSources.Add(component);
            component.ComponentContainer = this;
            m_dataSourceCount++;

            // Only the new icon is placed, because the ones already there keep their slots.
            UpdateOneDataSourceLayout(component);
        }

        /// <summary>
        /// Remove a DataSource.
        /// </summary>
        /// <param name="component">The component.</param>
        public void Remove(ICanvasFigurePresenter component)
        {
            m_dataSources.Remove(component);
            component.ComponentContainer = null;
            // The count goes down even when the component was not in the list.
            m_dataSourceCount--;

            // Removing an icon leaves a gap, so every icon is placed again and the whole panel
            // repaints.
            UpdateAllDataSourceLayout();
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:ParentChanged" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            // When detached, the handler is unhooked from the old parent so the parent no longer
            // calls into this panel.
            if (Parent == null && m_oldParent != null)
            {
                m_oldParent.SizeChanged -= new System.EventHandler(Parent_SizeChanged);
            }
        }

        /// <summary>
        /// Updates the one data source layout.
        /// </summary>
        /// <param name="component">The component.</param>
        private void UpdateOneDataSourceLayout(ICanvasFigurePresenter component)
        {
            // Components that are not DataSourcePresenter get no layout at all.
            DataSourcePresenter source = component as DataSourcePresenter;
            if (source != null)
            {
                // 行数
                int row = m_dataSourceCount / m_columnCount + 1;
                int column = m_dataSourceCount % m_columnCount;

                // A remainder of 0 means the last column of the row before. With 3 columns, slot 6
                // gives row 3 and column 0, which becomes row 2 and column 3.
                if (column == 0)
                {
                    // When columns are 1 and the slot is 1, the row is already 1, and the check
                    // stops it from going to 0.
                    if (row > 1)
                    {
                        row--;
                    }

                    column = m_columnCount;
                }

                // 定位
                source.Location = new Point(
                    (column - 1) * (source.Width + DataSourcePresenter.DefaultPadding) + DataSourcePresenter.DefaultMargin,
                    (row - 1) * (source.Height + DataSourcePresenter.DefaultPadding) + DataSourcePresenter.DefaultMargin);

                // 调整自身高度
                int height = (DataSourcePresenter.DefaultSize + DataSourcePresenter.DefaultPadding) * row;
                if (height > this.Height)
                {
                    this.Height = height;
                }

                // Only the new icon's area is repainted.
                this.Invalidate(source.Bounds);
            }
        }

        /// <summary>重置控件的大小</summary>
        private void ResizeContent()
        {
            if (Parent != null)
            {
                // The panel always matches its parent's width, and the column count comes from
                // that width.
                Width = Parent.Width;

                // For example, with a cell size plus padding of 50, a width of 230 gives 4
                // columns, and a width of 30 still gives 1.
                m_columnCount = System.Math.Max(1, (Width) / (DataSourcePresenter.DefaultSize + DataSourcePresenter.DefaultPadding));

                UpdateAllDataSourceLayout();
                Invalidate();
            }
        }

        /// <summary>
        /// Initializes the layout.
        /// </summary>
        protected override void InitLayout()
        {
            // InitLayout can run again under a new parent, so the old subscription is removed
            // first to avoid handling resizes twice.
            if (m_oldParent != null)
            {
                m_oldParent.SizeChanged -= new System.EventHandler(Parent_SizeChanged);
            }
            m_oldParent = Parent;
            // Parent is read here without a null check, so this assumes InitLayout only runs once
            // the panel has a parent.
            m_oldParent.SizeChanged += new System.EventHandler(Parent_SizeChanged);
            // The base InitLayout runs after the subscription is in place.
            base.InitLayout();
        }

        /// <summary>
        /// Handles the SizeChanged event of the Parent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void Parent_SizeChanged(object sender, System.EventArgs e)
        {
            ResizeContent();
        }

        /// <summary>
        /// 更新所有的数据源布局
        /// </summary>
        private void UpdateAllDataSourceLayout()
        {
            // Walks the icons in list order, filling each row from left to right and wrapping when
            // the column passes m_columnCount.
            int row = 1;
            int column = 1;

            m_allowRenderDataSource = false;
            // The cast in foreach throws if the list holds any component that is not a
            // DataSourcePresenter.
            foreach (DataSourcePresenter figure in m_dataSources)
            {
                // 定位
                figure.Location = new Point(
                    (column - 1) * (figure.Width + DataSourcePresenter.DefaultPadding) + DataSourcePresenter.DefaultMargin,
                    (row - 1) * (figure.Height + DataSourcePresenter.DefaultPadding) + DataSourcePresenter.DefaultMargin);

                column++;
                if (column > m_columnCount)
                {
                    column = 1;
                    // After the last icon, row can point to a new empty row when the grid was
                    // exactly full. That adds one extra row of height.
                    row++;
                }
            }

            // 调整自身高度
            int height = (DataSourcePresenter.DefaultSize + DataSourcePresenter.DefaultPadding) * row;
            // The panel is at least as tall as its parent, so the grey background fills it. It is
            // only made taller when the rows need more space, and it is never shrunk below its
            // current height.
            if (height <= this.Parent.Height)
            {
                this.Height = this.Parent.Height;
            }
            else if (height > this.Height)
            {
                this.Height = height;
            }

            m_allowRenderDataSource = true;
        }

        /// <summary>
        /// Gets the bound padding.
        /// </summary>
        /// <value>The bound padding.</value>
        public Padding BoundPadding
        {
            get { return m_padding; }
        }

        /// <summary>
        /// Gets a value indicating whether [can empty].
        /// </summary>
        /// <value><c>true</c> if [can empty]; otherwise, <c>false</c>.</value>
        public bool CanEmpty
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get 
            {
                return m_dataSourceCount;
            }
        }

        internal List<ICanvasFigurePresenter> DataSources
        {
            get
            {
                return this.m_dataSources;
            }
        }

        internal bool AllowRenderDataSource
        {
            get
            {
                return this.m_allowRenderDataSource;
            }
        }

        #endregion

        #region nested types

        /// <summary>
        /// Paints the icons and turns a left click on an icon into a select command.
        /// </summary>
        internal class DataSourcesPresenterBehavior : FigureDesignTimeBehavior
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="DataSourcesPresenterBehavior" /> class.
            /// </summary>
            /// <param name="currentFigurePresenter">The design component.</param>
            public DataSourcesPresenterBehavior(ICanvasFigurePresenter currentFigurePresenter)
                : base(currentFigurePresenter)
            {
                // Paint and MouseDown are hooked on the surface itself, because the icons are
                // drawn rather than being child controls.
                Control surface = currentFigurePresenter.UISurface;

                surface.Paint += new PaintEventHandler(designComponent_Paint);
                surface.MouseDown += new MouseEventHandler(designComponent_MouseDown);
            }

            /// <summary>
            /// Handles the Paint event of the designComponent control.
            /// </summary>
            /// <param name="sender">The source of the event.</param>
            /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs" /> instance containing the event data.</param>
            private void designComponent_Paint(object sender, PaintEventArgs e)
            {
                DataSourcesPresenter presenter = CurrentFigurePresenter as DataSourcesPresenter;
                // Drawing is skipped while a relayout is running.
                if (presenter != null && presenter.AllowRenderDataSource)
                {
                    foreach (DataSourcePresenter figure in presenter.DataSources)
                    {
                        figure.Render(e); // 呈现数据源
                    }
                }
            }

            /// <summary>
            /// Handles the MouseDown event of the designComponent control.
            /// </summary>
            /// <param name="sender">The source of the event.</param>
            /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
            private void designComponent_MouseDown(object sender, MouseEventArgs e)
            {
                OnHandleMouseDown(e);
            }

            /// <summary>
            /// Called when [handle mouse down].
            /// </summary>
            /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
            protected virtual void OnHandleMouseDown(MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    DataSourcesPresenter presenter = CurrentFigurePresenter as DataSourcesPresenter;
                    if (presenter != null)
                    {
                        // 选择
                        foreach (DataSourcePresenter figure in presenter.DataSources)
                        {
                            // Only the first icon hit is selected, and clicking empty space
                            // selects nothing.
                            if (figure.Bounds.Contains(e.Location))
                            {
                                SelectModelCommand cmd = new SelectModelCommand();
                                cmd.ModelID = figure.ModelID;
                                // Multiple selection needs the figure to support it and the
                                // Control key to be the only modifier held.
                                cmd.AllowMutipleSelect = figure.Behavior.CanSupportMutipleSelect && Control.ModifierKeys == Keys.Control;
                                CommandManager.Instance.SilentInvokeCommand(cmd);
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Gets a value indicating whether [skip alignment].
            /// </summary>
            /// <value><c>true</c> if [skip alignment]; otherwise, <c>false</c>.</value>
            public override bool IsSkipAlignment
            {
                get { return true; }
            }

            /// <summary>
            /// Gets a value indicating whether [skip alignment on create].
            /// </summary>
            /// <value><c>true</c> if [skip alignment on create]; otherwise, <c>false</c>.</value>
            public override bool IsSkipAlignmentOnCreate
            {
                get { return true; }
            }

            /// <summary>
            /// Attaches to canvas.
            /// </summary>
            /// <param name="canvasViewPresenterFacade">The canvas view presenter facade.</param>
            public override void AttachToCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade)
            {
                // Registers this panel as the canvas's container for data-source figures.
                // Detaching does not clear it.
                canvasViewPresenterFacade.DataSourceFigureContainer = CurrentFigurePresenter as ICanvasCompositeFigurePresenter;
            }

            /// <summary>
            /// Dettaches from canvas.
            /// </summary>
            /// <param name="canvasViewPresenterFacade">The canvas view presenter facade.</param>
            public override void DettachFromCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade)
            {
            }
        }

        #endregion
    }
}
