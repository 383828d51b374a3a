/*
 * Presents a grid figure on the design canvas as a WinForms grid tied to a model ID. A read-only
 * grey first column stands in for row headers. A nested behavior draws a selection frame with
 * corner handles around the grid while it is selected. A "Columns" change rebuilds the columns,
 * any other property goes to a common handler, and the grid is always repainted afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.UI.Presenter;
using DrataZo.Designer.UI.Utility;

namespace DrataZo.Designer.FormPackage.UI {
    internal class GridPresenter : B1CustomControl.B1Grid, ICanvasFigurePresenter, DrataZo.Designer.Core.Interface.IFigurePresenter {
        private WindowUIDesignTimeBehavior m_designBehavior;
        private string m_modelID;
        private ICanvasCompositeFigurePresenter m_designerComponentContainer;
        private int m_cellHeight;

        public GridPresenter(string modelID)
            : base() {
            m_modelID = modelID;
            // The control name is derived from the model ID, for example "GridPresenter12" for ID
            // "12".
            Name = "GridPresenter" + modelID;
            m_designBehavior = new B1DesginerGridBehavior(this);
            m_cellHeight = 16;
        }

        /// <summary>
        /// The design behavior is initialised only when the grid already has a parent. Row headers
        /// are hidden because the header column added next takes their place.
        /// </summary>
        protected override void InitLayout() {
            base.InitLayout();
            if(Parent != null) {
                m_designBehavior.Init(Parent);
            }
            RowHeadersVisible = false;
            AddHeaderColumn();
        }

        /// <summary>
        /// Adds the 25-wide, read-only, non-sortable grey column only when the grid has no columns.
        /// This keeps repeated layout calls from adding a second one.
        /// </summary>
        protected void AddHeaderColumn() {
            // for first column
            DataGridViewTextBoxColumn firstDtColumn = new DataGridViewTextBoxColumn();
            firstDtColumn.Width = 25;
            firstDtColumn.ReadOnly = true;
            firstDtColumn.Resizable = DataGridViewTriState.False;
            firstDtColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            firstDtColumn.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            if(Columns.Count == 0) {
                Columns.Add(firstDtColumn);
            }
        }

        #region ICanvasFigurePresenter Members

        public ICanvasCompositeFigurePresenter ComponentContainer {
            get {
                return m_designerComponentContainer;
            }
            set {
                m_designerComponentContainer = value;
            }
        }

        public FigureDesignTimeBehavior Behavior {
            get {
                return m_designBehavior;
            }
        }

        public Control UISurface {
            get {
                return this;
            }
        }

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs) {
            if(eventArgs.PropertyName != "Columns") {
                CommonFigurePropertyChangeHander.OnPropertyChange(this, eventArgs);
            }
            else {
                // Clearing first lets AddHeaderColumn see zero columns, so the header column is
                // re-added as the first column before the model's columns are applied.
                Columns.Clear();
                AddHeaderColumn();

                GridHandlePropertyChange.OnPropertyChange(this, eventArgs);
            }
            // Repaints after every notification, whichever branch handled it.
            Invalidate();
        }

        public void OnInitialized() {
        }

        public string ModelID {
            get {
                return m_modelID;
            }
        }

        #endregion

        internal class B1DesginerGridBehavior : WindowUIDesignTimeBehavior {
            public B1DesginerGridBehavior(ICanvasFigurePresenter designComponent)
                : base(designComponent) {
            }

            /// <summary>
            /// Draws nothing unless the grid is selected. The active flag is true only when this
            /// grid is the active selected figure.
            /// </summary>
            protected override void OnDrawDesignBorder(Graphics graphic) {
                if(IsSelected) {
                    GridPresenterDesignBorderRender.Draw(graphic, CurrentFigurePresenter.UISurface, ActiveSelectedFigurePresenter == CurrentFigurePresenter);
                }
            }
        }

        internal abstract class GridPresenterDesignBorderRender {
            /// <summary>
            /// Coordinates come from the target's Left, Top, Right and Bottom, so drawing happens
            /// in the parent's coordinate space. The frame sits three pixels outside each edge.
            /// Each corner gets a 4x4 outlined handle with a 3x3 fill, white when active and black
            /// otherwise. For a target at Left 10, Top 20, the top-left handle outline starts at
            /// (5,15) and its fill at (6,16).
            /// </summary>
            public static void Draw(Graphics graphic, Control target, bool isActive) {
                graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
                graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;

                graphic.DrawRectangle(DrataZo.Designer.UI.Resource.DesignerPen.DefaultPen, target.Left - 3, target.Top - 3, target.Width + 5, target.Height + 5);

                int rectSize = 4;
                int ptSize = 3;
                Brush eBrush = isActive ? Brushes.White : Brushes.Black;

                graphic.DrawRectangle(Pens.Black, target.Left - rectSize - 1, target.Top - rectSize - 1, rectSize, rectSize);
                graphic.FillRectangle(eBrush, target.Left - rectSize, target.Top - rectSize, ptSize, ptSize);

                graphic.DrawRectangle(Pens.Black, target.Right - 1, target.Top - rectSize - 1, rectSize, rectSize);
                graphic.FillRectangle(eBrush, target.Right, target.Top - rectSize, ptSize, ptSize);

                graphic.DrawRectangle(Pens.Black, target.Left - rectSize - 1, target.Bottom - 1, rectSize, rectSize);
                graphic.FillRectangle(eBrush, target.Left - rectSize, target.Bottom, ptSize, ptSize);

                graphic.DrawRectangle(Pens.Black, target.Right - 1, target.Bottom - 1, rectSize, rectSize);
                graphic.FillRectangle(eBrush, target.Right, target.Bottom, ptSize, ptSize);
            }

            #region ctor

            /// <summary>
            /// The constructor is protected and the class is abstract, so only the static Draw is
            /// used and no instance is created.
            /// </summary>
            protected GridPresenterDesignBorderRender() {
            }

            #endregion
        }
    }
}
