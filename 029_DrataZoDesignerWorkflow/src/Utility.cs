using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Visual tree helpers of the figures: the canvas, adorner and control a figure lies in, and
    /// its bounds in canvas coordinates.
    /// </summary>
    public static class Utility
    {
        public static DiagramPresenter GetParentCanvas(DependencyObject element)
        {
            return GetAncestor<DiagramPresenter>(element);
        }

        public static Adorner GetParentAdorner(DependencyObject element)
        {
            return GetAncestor<Adorner>(element);
        }

        public static Control GetParentControl(DependencyObject element)
        {
            return GetAncestor<Control>(element);
        }

        /// <summary>
        /// The element's rectangle in the coordinates of the canvas it lies in, or of its parent
        /// when it lies in none.
        /// </summary>
        public static Rect GetBoundsInPane(this FrameworkElement element)
        {
            Visual pane = (Visual)GetParentCanvas(element) ?? VisualTreeHelper.GetParent(element) as Visual;
            Point topLeft = pane == null ? new Point() : element.TranslatePoint(new Point(), (UIElement)pane);
            return new Rect(topLeft, new Size(element.ActualWidth, element.ActualHeight));
        }

        public static bool CheckExistence(Adorner adorner, Adorner[] adorners)
        {
            return adorners != null && adorners.Contains(adorner);
        }

        public static void Swap<T>(ref T first, ref T second)
        {
            T temp = first;
            first = second;
            second = temp;
        }

        private static T GetAncestor<T>(DependencyObject element) where T : DependencyObject
        {
            DependencyObject current = element == null ? null : VisualTreeHelper.GetParent(element);
            while (current != null && !(current is T))
            {
                current = VisualTreeHelper.GetParent(current);
            }
            return current as T;
        }
    }
}
