/*
 * Builds and runs the WPF side of the workflow canvas: a scroll viewer over a white background
 * grid, with a vertical zoom slider pinned top-left. Figures arrive through OnFigureAdded. The
 * first DiagramPresenter becomes the scroll viewer's content and the target of zooming and key-up
 * forwarding. Other figures are attached as children of their parent Canvas. Every added figure is
 * registered in one CanvasFigureCollection, which the selection service also reads. Zoom is driven
 * only through the slider's value, whether set by Ctrl+wheel, Ctrl+Up/Down or dragging, and the
 * slider handler rescales the diagram and the background grid together. Model dirty-state changes
 * are pushed to the hosting WinForms control through its Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using GALTEREL.Windows.Controls.Interfaces;

using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Workflow.Utilities;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Framework.Interface;
using System.Windows.Shapes;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Model.ModelStates;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Canvas容器，还有进一步扩展的空间
    /// </summary>
    public class CanvasViewPresenterImp : ContentControl, ICanvasViewPresenter
    {
        #region constructor

        static CanvasViewPresenterImp()
        {
        }

        /// <summary>
        /// Expects the hosting WinForms control as viewPresenter. If it is not a WinForms Control,
        /// m_uiSurface stays null and dirty-state updates are only cached, never shown.
        /// </summary>
        public CanvasViewPresenterImp(AbstractView view, ICanvasViewPresenter viewPresenter)
        {
            this.Background = new SolidColorBrush() { Color = System.Windows.Media.Colors.White };
            m_canvasView = view;
            m_figureCollection = new CanvasFigureCollection();
            // The selection service is built over the same collection that OnFigureAdded fills, so
            // figures become selectable once they are registered.
            m_selectionService = new CanvasSelectionService(m_figureCollection);
            this.AllowDrop = false;
            m_uiSurface = viewPresenter as System.Windows.Forms.Control;

            InitUI();
        }

        /// <summary>
        /// Ctrl+wheel is turned into a zoom step of SmallChange, which is 0.1 by default for a WPF
        /// slider. Handling the preview event stops the scroll viewer from also scrolling. The
        /// slider clamps the result to 0.5–5, so 4.95 plus 0.1 becomes 5.
        /// </summary>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            base.OnPreviewMouseWheel(e);

            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                e.Handled = true;
                // Any positive delta zooms in by one step and zero or negative zooms out,
                // regardless of how far the wheel turned.
                if (e.Delta > 0)
                {
                    m_slider.Value += m_slider.SmallChange;
                }
                else
                {
                    m_slider.Value -= m_slider.SmallChange;
                }
            }
        }

        /// <summary>
        /// Ctrl+Up and Ctrl+Down always step by a fixed 0.1. Unlike the wheel, the key is not
        /// marked handled, so focused elements still receive it.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                if (e.Key == Key.Up)
                {
                    m_slider.Value += 0.1;
                }
                else if (e.Key == Key.Down)
                {
                    m_slider.Value -= 0.1;
                }
            }
        }

        /// <summary>
        /// Base handling is not called; key-up is passed to the diagram only when one has been
        /// added and it is enabled.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (m_canvas is DiagramPresenter)
            {
                var diagram = (DiagramPresenter)m_canvas;
                if (diagram.IsEnabled)
                {
                    diagram.CallOnKeyUp(e);
                }
            }
        }

        /// <summary>
        /// Follows the canvas as it grows: a wider canvas scrolls to the right edge and a taller
        /// one to the bottom. For example, 800x600 growing to 1000x600 only scrolls right.
        /// Shrinking never scrolls.
        /// </summary>
        private void SrollCanvas(System.Windows.Size oldSize, System.Windows.Size newSize)
        {
            if (this.m_content_host is ScrollViewer)
            {
                ScrollViewer viewer = this.m_content_host as ScrollViewer;
                if (oldSize.Width < newSize.Width)
                {
                    viewer.ScrollToRightEnd();
                }
                if (oldSize.Height < newSize.Height)
                {
                    viewer.ScrollToBottom();
                }
            }
        }

        #region UI init
        /// <summary>
        /// Init Canvas Container UI
        /// </summary>
        private void InitUI()
        {
            // The three dictionaries must be merged before the FindResource calls below, because
            // FindResource throws when a key such as WFGridBorderStyle or DesignerSlider cannot be
            // found.
            Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("DrataZo.Designer.WFPackage;component/Themes/Generic.xaml", UriKind.Relative)) as ResourceDictionary);
            Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("DrataZo.Designer.WFPackage.Resources;component/Themes/Common.xaml", UriKind.Relative)) as ResourceDictionary);
            Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("GALTEREL.Windows.Controls;component/Themes/Generic.xaml", UriKind.Relative)) as ResourceDictionary);

            // The scroll viewer is kept as m_content_host. OnFigureAdded replaces its content with
            // the diagram, and SrollCanvas scrolls it.
            ScrollViewer l0 = new ScrollViewer();
            m_content_host = l0;
            l0.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            l0.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;

            Grid l1 = new Grid();
            
            // meshGrid holds the styled border behind the diagram; the slider handler resizes it
            // to the scaled diagram size so the background tracks the zoom.
            meshGrid = new Grid() {  Background = new SolidColorBrush() { Color = System.Windows.Media.Colors.White } };
            Border border = new Border();
            border.HorizontalAlignment = HorizontalAlignment.Stretch;
            border.VerticalAlignment = VerticalAlignment.Stretch;
            border.Style = this.FindResource("WFGridBorderStyle") as System.Windows.Style;
            meshGrid.Children.Add(border);
            // Children of a Grid added later draw on top, so the background grid lies under the
            // scroll viewer and the slider lies above both.
            l1.Children.Add(meshGrid);
            l1.Children.Add(l0);

            m_slider = CreateSlider();
            m_slider.HorizontalAlignment = HorizontalAlignment.Left;
            m_slider.VerticalAlignment = VerticalAlignment.Top;
            m_slider.Width = 40;
            m_slider.Style = this.FindResource("DesignerSlider") as System.Windows.Style;
            // ZIndex 1 keeps the zoom slider above the scrolling content even when the diagram
            // overlaps the top-left corner.
            System.Windows.Controls.Panel.SetZIndex(m_slider, 1);
            l1.Children.Add(m_slider);

            l1.Background = new SolidColorBrush() { Color = System.Windows.Media.Colors.LightGray };
            this.Content = l1;
        }


        /// <summary>
        /// The value is set before the range, which is fine because it stays inside the default
        /// range. The ValueChanged handler is attached last, so the initial value of 1 does not
        /// trigger a rescale.
        /// </summary>
        private Slider CreateSlider()
        {
            Slider slider = new Slider();
            slider.Orientation = System.Windows.Controls.Orientation.Vertical;
            slider.Name = "uiScaleSlider";
            // Not focusable, so clicking the slider leaves keyboard focus on the canvas where
            // Ctrl+Up/Down and key-up forwarding work.
            slider.Focusable = false;
            slider.Value = 1;
            slider.Minimum = 0.5;
            slider.Maximum = 5;
            slider.Height = 100;
            slider.ValueChanged += new RoutedPropertyChangedEventHandler<double>(slider_ValueChanged);
            return slider;
        }
        Grid meshGrid;
        /// <summary>
        /// Applies the slider value as a uniform scale on the diagram and sizes the background to
        /// match. For example, a diagram 800 wide at 1.5 gives a background 1200 wide. Before a
        /// diagram is added this does nothing.
        /// </summary>
        private void slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (!(m_canvas is DiagramPresenter))
            {
                return;
            }
            (m_canvas as DiagramPresenter).ScaleTransform.ScaleX = e.NewValue;
            (m_canvas as DiagramPresenter).ScaleTransform.ScaleY = e.NewValue;
            meshGrid.Width = (m_canvas as DiagramPresenter).Width * e.NewValue;
            meshGrid.Height = (m_canvas as DiagramPresenter).Height * e.NewValue;
        }
        #endregion

        #endregion

        #region ICanvasViewPresenter Members
        public void OnFigureParentChanged(IFigurePresenter parent, IFigurePresenter current)
        {
        }


        /// <summary>
        /// Every figure is registered in the collection first, whether or not it turns out to be a
        /// diagram.
        /// </summary>
        public void OnFigureAdded(IFigurePresenter parent, IFigurePresenter child)
        {
            ICanvasFigurePresenter childView = child as ICanvasFigurePresenter;
            m_figureCollection.RegisterDesignComponent(childView);
            if (childView is DiagramPresenter)
            {
                // m_canvas is read by the zoom and key handlers, which do nothing until a diagram
                // has been added.
                m_canvas = childView;
                // Only a DiagramCanvas raises SizeChange; hooking it lets the view auto-scroll as
                // the diagram grows.
                if (childView as DiagramCanvas != null)
                {
                    (childView as DiagramCanvas).SizeChange += new DiagramCanvas.SizeChangeHandler(SrollCanvas);
                }

                // The diagram is wrapped in a new Grid and replaces whatever the scroll viewer
                // showed, so adding another diagram swaps out the previous one.
                Grid grid = new Grid();

                grid.Children.Add(child as FrameworkElement);

                this.m_content_host.Content = grid;
            }
            else
            {
                (child as ICanvasFigurePresenter).ComponentContainer = parent as ICanvasCompositeFigurePresenter;
                System.Windows.FrameworkElement element = child as System.Windows.FrameworkElement;
                if (parent != null)
                {
                    (parent as Canvas).Children.Add(element);
                }
            }
        }
        #endregion
        /// <summary>
        /// The item is dropped from the diagram's selection before it leaves the visual tree, so
        /// the selection never holds a figure that is no longer shown.
        /// </summary>
        public void OnFigureRemoved(IFigurePresenter parent, IFigurePresenter child)
        {
            if ((child is DiagramItem) && (parent is DiagramCanvas))
            {
                ((DiagramCanvas)parent).SelectionService.RemoveFromSelection(child as ISelectable);
            }

            if (parent != null)
            {
                (parent as Canvas).Children.Remove(child as FrameworkElement);
            }
        }

        public void Activated()
        {
        }

        public void Deactivated()
        {

        }

        public void RefreshUI()
        {

        }

        #region IViewPresenter Members
        public DrataZo.Designer.Core.View.AbstractView TargetView
        {
            get { return m_canvasView; }
        }

        #endregion
        #region ICanvasViewPresenter Members

        /// <summary>
        /// Figure initialization is delegated entirely to the figure itself.
        /// </summary>
        public void OnFigureInitialized(IFigurePresenter target)
        {
            target.OnInitialized();

        }

        public void OnFigureSelected(IFigurePresenterCollection targets)
        {

        }

        #endregion
        #region ICanvasViewPresenter Members

        public void FreezeUI()
        {

        }

        public void UnfreezeUI()
        {

        }
        #endregion

        #region Private Members

        CanvasFigureCollection m_figureCollection;
        DrataZo.Designer.Workflow.Interfaces.ICanvasSelectionService m_selectionService;
        AbstractView m_canvasView;
        ICanvasFigurePresenter m_canvas;
        #endregion

        internal CanvasFigureCollection FigureCollection
        {
            get { return m_figureCollection; }
        }

        public DrataZo.Designer.Workflow.Interfaces.ICanvasSelectionService SelectionService
        {
            get { return m_selectionService; }
        }

        ContentControl m_content_host;
        Slider m_slider;

        #region IFigureAssociateViewPresenter Members

        /// <summary>
        /// Only link figures that are IElementPresenter react. Source or target that are not
        /// IElementPresenter reach the link as null.
        /// </summary>
        public void OnFigureLinked(IFigurePresenter link, IFigurePresenter source, IFigurePresenter target, object param)
        {
            if (link != null)
            {
                if (link is IElementPresenter)
                {
                    (link as IElementPresenter).OnFigureLink(source as IElementPresenter, target as IElementPresenter, param);
                }
            }
        }

        /// <summary>
        /// Mirrors OnFigureLinked: only IElementPresenter links are told, and ends of other types
        /// arrive as null.
        /// </summary>
        public void OnFigureUnLinked(IFigurePresenter link, IFigurePresenter source, IFigurePresenter target, object param)
        {
            if (link != null)
            {
                if (link is IElementPresenter)
                {
                    (link as IElementPresenter).OnFigureUnLink(source as IElementPresenter, target as IElementPresenter, param);
                }
            }
        }

        #endregion

        #region IViewPresenter Members

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
        }

        public void Closed()
        {
        }

        public void Removed()
        {
        }

        public void Opened()
        {
        }

        #endregion

        private System.Windows.Forms.Control m_uiSurface;
        /// <summary>
        /// Cached copy of the last dirty flag seen, used to skip updates that do not change it;
        /// starts false.
        /// </summary>
        private bool m_canvasViewPresenterDirtyState;
        private bool m_enableAutoAlignment;
        public bool EnabelAutoAlignment
        {
            get { return m_enableAutoAlignment; }
            set { m_enableAutoAlignment = value; }
        }

        /// <summary>
        /// Acts only when the dirty flag changes. A clean to dirty change writes true into the
        /// host's Tag and invalidates it, and a repeated dirty update does nothing. The cache is
        /// updated even when there is no host control.
        /// </summary>
        public void OnStateUpdate(ModelUpdatedEventArgs eventArgs)
        {
            if (this.m_canvasViewPresenterDirtyState != eventArgs.ViewModelIsDirty)
            {
                if (this.m_uiSurface != null)
                {
                    if (eventArgs.ViewModelIsDirty)
                    {
                        this.m_uiSurface.Tag = true;
                    }
                    else
                    {
                        this.m_uiSurface.Tag = false;
                    }

                    this.m_uiSurface.Invalidate(System.Drawing.Rectangle.Empty);
                }
                this.m_canvasViewPresenterDirtyState = eventArgs.ViewModelIsDirty;
            }
        }

        #region IViewPresenter Members


        public void Cleared()
        {

        }

        #endregion
    }
}
