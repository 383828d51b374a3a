/*
 * Base presenter for data source figures on the design canvas. These have no control of their own:
 * UISurface is null, and painting goes through Render. Each figure holds a 50-by-50 rectangle and
 * draws a subclass-supplied image, with the model's UniqueID underneath. A nested design-time
 * behavior registers the figure as a data element on the canvas and repaints its rectangle when
 * the text changes. When the figure is selected, a nested static renderer draws a border and a
 * corner handle.
 */
using DrataZo.Designer.UI.Model;
using System.Windows.Forms;
using System.Drawing;
using DrataZo.Designer.UI;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.UI.Resource;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.UI.Interface;
using B1CustomControl.Resources;

namespace DrataZo.Designer.FormPackage.UI
{
    abstract class DataSourcePresenter : ICanvasFigurePresenter
    {
        #region Fields

        internal static readonly int DefaultSize = 50;

        internal static readonly int DefaultPadding = 6;
        internal static readonly int DefaultMargin = 4;
        /// <summary>
        /// Horizontal offset that centers a 32-pixel-wide image in the 50-pixel bounds: (50 - 32) /
        /// 2 = 9.
        /// </summary>
        internal static readonly int DefaultBKImageMargin = (DefaultSize - 32) / 2;


        /// <summary>
        /// Backs all the bounds properties, and UpdateUI invalidates exactly this rectangle.
        /// </summary>
        protected Rectangle m_bounds;

        private DataSourcePresenter.DataSourceFigureDesignTimeBehavior m_designBehavior;
        private ICanvasCompositeFigurePresenter m_designerComponentContainer;

        private string m_modelID;
        /// <summary>
        /// Set by subclasses; ChooseFromListPresenter uses a type prefix plus the model ID.
        /// </summary>
        protected string m_name;
        /// <summary>
        /// Filled from the model's UniqueID. It may be replaced by a truncated form during
        /// rendering.
        /// </summary>
        private string m_displayText;
        protected Image m_backgroundImage;
        #endregion

        public DataSourcePresenter(string modelID)
        {
            m_modelID = modelID;
            m_displayText = string.Empty;
            m_designBehavior = new DataSourcePresenter.DataSourceFigureDesignTimeBehavior(this);
            // Starts at the origin until Location or Bounds is assigned.
            m_bounds = new Rectangle(0, 0, DefaultSize, DefaultSize);
        }

        #region Bounds Operations
        public int Left { get{ return m_bounds.Left;} }

        public int Top { get{ return m_bounds.Top;} }

        public int Right { get{ return m_bounds.Right;} }

        public int Bottom { get{ return m_bounds.Bottom;} }

        public int Width { get { return m_bounds.Width; } set { m_bounds.Width = value; } }

        public int Height { get { return m_bounds.Height; } set { m_bounds.Height = value; } }

        public Point Location { get { return m_bounds.Location; } set { m_bounds.Location = value; } }

        public Size Size { get { return m_bounds.Size; } set { m_bounds.Size = value; } }

        public Rectangle Bounds { get { return m_bounds; } set { m_bounds = value; } }
        #endregion

        #region Render
        /// <summary>
        /// Draws the content first and then the selection border, so the border stays on top.
        /// </summary>
        internal void Render(PaintEventArgs e)
        {
            this.OnRenderContent(e);
            if (m_designBehavior != null)
            {
                m_designBehavior.RenderDesignTimeUI(e.Graphics);
            }
        }

        protected virtual void OnRenderContent(PaintEventArgs e)
        {
            // Without a background image, nothing is drawn at all, not even the text.
            if (m_backgroundImage != null)
            {
                e.Graphics.DrawImage(m_backgroundImage,
                    Left + DataSourcePresenter.DefaultBKImageMargin,
                    Top,
                    m_backgroundImage.Width,
                    m_backgroundImage.Height);

                Font f = B1FontStyle.B1EditFont;
                // Text wider than the figure is cut to its first five characters plus "...", for
                // example "CFL_CustomerList" becomes "CFL_C...". The shortened text is stored, so
                // it stays shortened until the next UniqueID change.
                if (e.Graphics.MeasureString(m_displayText, f).Width > Width)
                {
                    m_displayText = m_displayText.Substring(0, 5) + "...";
                }
                // The text starts at the image's left offset, one pixel below the image.
                e.Graphics.DrawString(m_displayText,
                    f,
                    B1BrushStyle.FontBrush,
                    m_bounds.Left + DefaultBKImageMargin,
                    m_bounds.Top + m_backgroundImage.Height + 1);
            }
        }
        #endregion

        #region IDesignableFormControl
        public FigureDesignTimeBehavior Behavior
        {
            get { return m_designBehavior; }
        }

        public Control UISurface { get { return null; } }

        public ICanvasCompositeFigurePresenter ComponentContainer
        {
            get { return m_designerComponentContainer; }
            set { m_designerComponentContainer = value; }
        }
        #endregion
        #region IDataChangeHandler Members

        /// <summary>
        /// Only "UniqueID" is handled. It updates the label and asks the behavior to repaint.
        /// </summary>
        public virtual void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            if (eventArgs.PropertyName == "UniqueID")
            {
                m_displayText = eventArgs.NewValue as string;
                this.Behavior.UpdateUI();
            }
        }

        public virtual void OnInitialized()
        {
            
        }
        #endregion

        public string ModelID { get { return m_modelID; } }

        public string Name { get { return m_name; } }

        private class DataSourceFigureDesignTimeBehavior : FigureDesignTimeBehavior
        {
            public DataSourceFigureDesignTimeBehavior(ICanvasFigurePresenter currentFigurePresenter)
                : base(currentFigurePresenter)
            {
            }

            #region FigureDesignTimeBehavior Members

            public override void HandleBeforeSelected()
            {
                
            }

            /// <summary>
            /// The figure is registered as a data element, separate from ordinary figures.
            /// </summary>
            public override void AttachToCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade)
            {
                canvasViewPresenterFacade.AddDataElement(this.CurrentFigurePresenter);
            }

            public override void DettachFromCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade)
            {
                canvasViewPresenterFacade.RemoveDataElement(this.CurrentFigurePresenter);
            }
            public override void UpdateUI()
            {
                if (this.CurrentFigurePresenter.ComponentContainer != null)
                {
                    Control uiSurface = this.CurrentFigurePresenter.ComponentContainer.UISurface;
                    if (uiSurface != null)
                    {
                        // Only the figure's own rectangle is invalidated. The cast works because
                        // the behavior is constructed with its owning DataSourcePresenter.
                        uiSurface.Invalidate((this.CurrentFigurePresenter as DataSourcePresenter).m_bounds);
                    }
                }
            }

            /// <summary>
            /// Data source figures are excluded from alignment, both normally and when created.
            /// </summary>
            public override bool IsSkipAlignment
            {
                get
                {
                    return true;
                }
            }

            public override bool IsSkipAlignmentOnCreate
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// These figures can be part of a multiple selection but cannot be aligned.
            /// </summary>
            public override bool CanSupportMutipleSelect
            {
                get
                {
                    return true;
                }
            }

            public override bool CanAligned
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Draws nothing unless the figure is selected. The active selection controls the
            /// handle colour.
            /// </summary>
            public void RenderDesignTimeUI(Graphics graphic)
            {
                if (IsSelected)
                {
                    DataSourceDesignBorderRender.Draw(graphic, this.CurrentFigurePresenter, IsActiveSelected);
                }
            }
            #endregion
        }

        private static class DataSourceDesignBorderRender
        {
            public static void Draw(Graphics graphic, ICanvasFigurePresenter target, bool isActive)
            {
                DataSourcePresenter component = target as DataSourcePresenter;

                // Speed-oriented drawing modes are used for the selection frame.
                graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
                graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;

                // The frame lies two pixels outside the figure. A 50-by-50 figure at (10,10) gives
                // a rectangle from (8,8) with size 53, reaching 61.
                graphic.DrawRectangle(DesignerPen.DefaultPen, component.Left - 2, component.Top - 2, component.Width + 3, component.Height + 3);

                // A 4-by-4 handle sits just outside the top-left corner, with a 3-by-3 fill inside
                // it: white for the active selection, black otherwise.
                int d = 4;
                int m = 3;
                Brush brushParam = isActive ? Brushes.White : Brushes.Black;

                graphic.DrawRectangle(Pens.Black, component.Left - d, component.Top - d, d, d);
                graphic.FillRectangle(brushParam, component.Left - d + 1, component.Top - d + 1, m, m);

            }

        }


    }
}
