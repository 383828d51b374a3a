using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GALTEREL.Windows.Controls.Interfaces;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// A figure placed on a DiagramCanvas. A left click selects it through the canvas's selection
    /// service; with Ctrl held the click adds it to or removes it from the selection.
    /// </summary>
    public class DiagramItem : Control, ISelectable
    {
        public delegate void IsSelectedPropertyChangedEventHandler(DependencyObject sender, DependencyPropertyChangedEventArgs e);

        /// <summary>
        /// Raised after IsSelected changes.
        /// </summary>
        public event IsSelectedPropertyChangedEventHandler IsSelectedPropertyChangedEvent;

        /// <summary>
        /// Plain PropertyMetadata, so that derived figures can override it with their own
        /// PropertyMetadata and callback.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(DiagramItem), new PropertyMetadata(false, OnIsSelectedChanged));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        private static void OnIsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            DiagramItem item = (DiagramItem)sender;
            if (item.IsSelectedPropertyChangedEvent != null)
            {
                item.IsSelectedPropertyChangedEvent(sender, e);
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            DiagramCanvas canvas = VisualTreeHelper.GetParent(this) as DiagramCanvas;
            if (canvas == null)
            {
                return;
            }
            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                if (IsSelected)
                {
                    canvas.SelectionService.RemoveFromSelection(this);
                }
                else
                {
                    canvas.SelectionService.AddToSelection(this);
                }
            }
            else if (!IsSelected)
            {
                canvas.SelectionService.SelectItem(this);
            }
            Focus();
        }
    }
}
