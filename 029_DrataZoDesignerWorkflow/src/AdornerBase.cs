/*
 * An adorner that joins its element's adorner layer on demand. Hiding it only collapses it, and it
 * takes itself out of the layer when unloaded. Show copies the selection brush from its first
 * visual child, a DecoratorComponent, onto the adorned ElementPresenter, and Hide resets that
 * brush to transparent. Each mouse event it receives is raised again on the adorned element, so
 * presses and drags on the adorner reach the element under it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// 装饰器基础类
    /// </summary>
    public class AdornerBase : Adorner
    {
        public AdornerBase(UIElement adornedElement)
            : base(adornedElement)
        {
            this.Unloaded += new RoutedEventHandler(AdornerBase_Unloaded);
        }

        /// <summary>
        /// Removes the adorner only when the layer still lists it for this element, so an adorner
        /// that was never shown is left alone.
        /// </summary>
        void AdornerBase_Unloaded(object sender, RoutedEventArgs e)
        {
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(AdornedElement);
            if (layer != null && Utility.CheckExistence(this, layer.GetAdorners(AdornedElement)))
            {
                layer.Remove(this);
            }
        }

        /// <summary>
        /// Adds the adorner to the layer only on the first show and afterwards only makes it
        /// visible again. The brush copy that follows requires visual child 0 to be a
        /// DecoratorComponent and the adorned element to be an ElementPresenter.
        /// </summary>
        public void Show()
        {
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(AdornedElement);
            if (layer != null)
            {
                //如果layer不包含当前装饰器
                if (!Utility.CheckExistence(this, layer.GetAdorners(AdornedElement)))
                {
                    layer.Add(this);
                    this.Visibility = Visibility.Visible;
                }
                else
                {
                    this.Visibility = Visibility.Visible;
                }
                (AdornedElement as ElementPresenter).SelectedBackgroundBrush = (this.GetVisualChild(0) as DecoratorComponent).SelectedBackgroundBrush;
            }
        }

        /// <summary>
        /// Collapses the adorner and keeps it in the layer for the next Show. The element's
        /// selection brush is reset even when the adorner was never added.
        /// </summary>
        public void Hide()
        {
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(AdornedElement);
            if (layer != null)
            {
                if (Utility.CheckExistence(this, layer.GetAdorners(AdornedElement)))
                {
                    this.Visibility = Visibility.Collapsed;
                }
                (AdornedElement as ElementPresenter).SelectedBackgroundBrush = Brushes.Transparent;
            }
        }

        #region 事件
        /// <summary>
        /// Raises the same event args on the adorned element. Each override below runs the base
        /// handler first and then forwards the event.
        /// </summary>
        private void PassEvent(RoutedEventArgs e)
        {
            if (AdornedElement != null)
            {
                AdornedElement.RaiseEvent(e);
            }
        }
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            PassEvent(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            PassEvent(e);
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);
            PassEvent(e);
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            PassEvent(e);
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            PassEvent(e);
        }
        #endregion
    }
}
