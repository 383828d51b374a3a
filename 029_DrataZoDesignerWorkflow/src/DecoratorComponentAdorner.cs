using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using DrataZo.Designer.Workflow.Resources.Globalization;
namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Draws a polyline around a given element.
    /// </summary>
    internal class DecoratorComponentAdorner : AdornerBase
    {
        /// <summary>
        /// The single DecoratorComponent shown around the adorned node; VisualChildrenCount is
        /// fixed at 1, so this must be set before layout.
        /// </summary>
        private Control _child;

        /// <summary>
        /// Initializes a new instance of the DecoratorComponentAdorner class with a visible shortcut.
        /// </summary>
        /// <param name="adornedElement"></param>
        public DecoratorComponentAdorner(UIElement adornedElement) : this(adornedElement, Visibility.Visible) { }

        /// <summary>
        /// Initializes a new instance of the DecoratorComponentAdorner class.
        /// </summary>
        /// <param name="adornedElement">The element being adorned.</param>
        public DecoratorComponentAdorner(UIElement adornedElement, Visibility shortCutVisibility) : base(adornedElement)
        {
            // The decorator is told the adorned element's type name and whether its shortcut is
            // visible.
            DecoratorComponent dc = new DecoratorComponent();
            dc.ElementType = adornedElement.GetType().Name;
            dc.ShortCutVisibility = shortCutVisibility;
            Child = dc;

            ((adornedElement as ElementPresenter)).IsSelectedPropertyChangedEvent 
                += new GALTEREL.Windows.Controls.DiagramItem.IsSelectedPropertyChangedEventHandler(AdornedElement_IsSelectedPropertyChangedEvent);

            (adornedElement as ElementPresenter).Loaded += new RoutedEventHandler(AdornedElement_Loaded);
            (adornedElement as ElementPresenter).Unloaded += new RoutedEventHandler(AdornedElement_Unloaded);
        }

        /// <summary>
        /// Synchronizes the inner size of the decorator with the adorned element.
        /// </summary>
        private void InitRect()
        {
            (Child as DecoratorComponent).InnerHeight = (AdornedElement as Control).ActualHeight;
            (Child as DecoratorComponent).InnerWidth = (AdornedElement as Control).ActualWidth;
        }

        private void AdornedElement_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~DecoratorComponentAdorner()
        {
            (AdornedElement as ElementPresenter).IsSelectedPropertyChangedEvent -= AdornedElement_IsSelectedPropertyChangedEvent;
        }

        /// <summary>
        /// Sizes the decorator once; later resizes of the adorned element are not picked up here.
        /// </summary>
        private void AdornedElement_Loaded(object sender, RoutedEventArgs e)
        {
            InitRect();
        }

        /// <summary>
        /// Visibility follows selection: selected shows the decoration, deselected hides it.
        /// </summary>
        private void AdornedElement_IsSelectedPropertyChangedEvent(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ElementPresenter p = sender as ElementPresenter;
            if (p != null)
            {
                if (p.IsSelected)
                {
                    Show();
                }
                else
                {
                    Hide();
                }

            }
        }

        /// <summary>
        /// Gets or sets the child.
        /// </summary>
        public Control Child
        {
            get
            {
                return _child;
            }
            set
            {
                // The old child is detached from the visual tree before the new one is attached,
                // keeping exactly one visual child.
                if (_child != null)
                {
                    RemoveVisualChild(_child);
                }

                _child = value;

                if (_child != null)
                {
                    AddVisualChild(_child);
                }
            }
        }

        /// <summary>
        /// Returns the number of visual child elements within this element.
        /// </summary>
        protected override int VisualChildrenCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns a child element at the specified index position.
        /// </summary>
        /// <param name="index">Specifies position of the child element to return.</param>
        /// <returns>The child element.</returns>
        protected override Visual GetVisualChild(int index)
        {
            if (index != 0)
            {
                throw new ArgumentOutOfRangeException(GeneralResources.ERROR_MSG12_STR);
            }

            return Child;
        }

        /// <summary>
        /// Measures the child element of a System.Windows.Controls.AdornerPresenter
        /// </summary>
        /// <param name="constraint">An upper limit value that should not be exceeded.</param>
        /// <returns>A System.Windows.Size that represents the size that is required to arrange child content.</returns>
        protected override Size MeasureOverride(Size constraint)
        {
            Child.Measure(constraint);

            return Child.DesiredSize;
        }

        /// <summary>
        /// Positions child elements and determines a size for a System.Windows.Controls.AdornerPresenter.
        /// </summary>
        /// <param name="finalSize">The final area within the parent that this object will use to arrange itself and its children.</param>
        /// <returns>The actual size) that is used after the element is arranged in layout.</returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // The child is shifted up and left by its border thickness so the outline surrounds
            // the element instead of starting inside it.
            Thickness thick = (Child as DecoratorComponent).ControlThickness;
            Point point = new Point(-thick.Left, -thick.Top);

            Child.Arrange(new Rect(point, finalSize));
            return new Size(Child.ActualWidth, Child.ActualHeight);
        }
    }
}
