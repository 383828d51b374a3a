using System.Drawing;

namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// Draws a control box's image, over a highlight while the mouse is on it.
    /// </summary>
    class ClassicControlBoxRender : IShellControlBoxRender
    {
        public virtual void Draw(ShellControlBox controlBox, Graphics grahics)
        {
            if (controlBox.State != ShellUIElementState.MouseLeave)
            {
                grahics.FillRectangle(ClassicRenderBrushes.TabControlHeaderHoverBrush, controlBox.Bounds);
            }
            if (controlBox.BackgroundImage != null)
            {
                grahics.DrawImage(controlBox.BackgroundImage, controlBox.ImageBounds);
            }
        }
    }
}
