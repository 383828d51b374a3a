/*
 * Fills the child form's whole client area with the classic skin's opaque background colour,
 * covering earlier drawing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DrataZo.UI.Drawing
{
    class ClassicChildFormContentRender : IShellChildFormContentRender
    {
        public void Draw(Graphics graphics, Control renderTarget)
        {
            graphics.FillRectangle(ClassicRenderBrushes.BackgroundBrush, renderTarget.ClientRectangle);
        }
    }
}
