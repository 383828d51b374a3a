using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using GALTEREL.Windows.Controls.RenderLayer;

namespace GALTEREL.Windows.Controls.Displayers
{
    /// <summary>
    /// Drag preview over a host element, such as a diagram canvas. Prepare names the dragged
    /// element, how to draw it and what to do on the drop; Render shows the preview in the host's
    /// adorner layer and captures the mouse, so the preview follows the pointer until the left
    /// button is released. Then the preview is removed and the finish callback gets the drop point.
    /// </summary>
    public class RenderLayer
    {
        private UIElement m_host;
        private UIElement m_source;
        private RenderProcHandler m_render;
        private RenderFinishedHandler m_finished;
        private PreviewAdorner m_adorner;

        public RenderLayer(UIElement host)
        {
            m_host = host;
        }

        public void Prepare(UIElement source, RenderProcHandler render, RenderFinishedHandler finished)
        {
            m_source = source;
            m_render = render;
            m_finished = finished;
        }

        public void Render()
        {
            if (m_adorner == null)
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(m_host);
                if (layer == null)
                {
                    return;
                }
                m_adorner = new PreviewAdorner(this);
                layer.Add(m_adorner);
                m_adorner.CaptureMouse();
            }
            m_adorner.InvalidateVisual();
        }

        private void Finish(Point endPoint)
        {
            PreviewAdorner adorner = m_adorner;
            m_adorner = null;
            adorner.ReleaseMouseCapture();
            AdornerLayer.GetAdornerLayer(m_host).Remove(adorner);
            if (m_finished != null)
            {
                m_finished(endPoint);
            }
        }

        /// <summary>
        /// Covers the host with a transparent surface, so it keeps receiving the mouse while the
        /// drag lasts.
        /// </summary>
        private class PreviewAdorner : Adorner
        {
            private RenderLayer m_layer;

            public PreviewAdorner(RenderLayer layer)
                : base(layer.m_host)
            {
                m_layer = layer;
            }

            protected override void OnRender(DrawingContext drawingContext)
            {
                drawingContext.DrawRectangle(Brushes.Transparent, null, new Rect(AdornedElement.RenderSize));
                if (m_layer.m_render != null)
                {
                    m_layer.m_render(this, drawingContext);
                }
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                InvalidateVisual();
            }

            protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
            {
                base.OnMouseLeftButtonUp(e);
                m_layer.Finish(e.GetPosition(m_layer.m_host));
                e.Handled = true;
            }
        }
    }
}
