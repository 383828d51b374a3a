using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALTEREL.Windows.Controls.Configs;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// Shows one PaletteNodeConfig (its DataContext). Dragging it with the left button carries the
    /// node to the drop target, which reads it with GetData(typeof(PaletteNodeConfig)).
    /// </summary>
    public class PaletteItem : ContentControl
    {
        static PaletteItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PaletteItem), new FrameworkPropertyMetadata(typeof(PaletteItem)));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            PaletteNodeConfig node = DataContext as PaletteNodeConfig;
            if (e.LeftButton == MouseButtonState.Pressed && node != null)
            {
                DragDrop.DoDragDrop(this, new DataObject(typeof(PaletteNodeConfig), node), DragDropEffects.Copy);
                e.Handled = true;
            }
        }
    }
}
