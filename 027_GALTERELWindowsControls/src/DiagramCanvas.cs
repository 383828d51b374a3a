using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GALTEREL.Windows.Controls.Designer;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// Canvas of a diagram. It measures to the extent of its figures, so a ScrollViewer around it
    /// can scroll to all of them, and reports each change of that extent through SizeChange. Its
    /// LayoutTransform is a TransformGroup holding ScaleTransform, which zooms it.
    /// </summary>
    public class DiagramCanvas : Canvas
    {
        public delegate void SizeChangeHandler(Size oldSize, Size newSize);

        public event SizeChangeHandler SizeChange;

        private SelectionService m_selectionService = new SelectionService();
        private ScaleTransform m_scaleTransform = new ScaleTransform();
        private Size m_extent;

        public DiagramCanvas()
        {
            TransformGroup transform = new TransformGroup();
            transform.Children.Add(m_scaleTransform);
            LayoutTransform = transform;
            Focusable = true;
        }

        public SelectionService SelectionService
        {
            get { return m_selectionService; }
        }

        public ScaleTransform ScaleTransform
        {
            get { return m_scaleTransform; }
        }

        /// <summary>
        /// A click on the empty canvas clears the selection; clicks on figures are handled by the
        /// figures.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.Source == this)
            {
                m_selectionService.ClearSelection();
                Focus();
            }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            Size extent = new Size();
            foreach (UIElement element in InternalChildren)
            {
                element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                double left = GetLeft(element);
                double top = GetTop(element);
                extent.Width = Math.Max(extent.Width, (double.IsNaN(left) ? 0 : left) + element.DesiredSize.Width);
                extent.Height = Math.Max(extent.Height, (double.IsNaN(top) ? 0 : top) + element.DesiredSize.Height);
            }
            if (extent != m_extent)
            {
                Size oldExtent = m_extent;
                m_extent = extent;
                if (SizeChange != null)
                {
                    SizeChange(oldExtent, extent);
                }
            }
            return extent;
        }
    }
}
