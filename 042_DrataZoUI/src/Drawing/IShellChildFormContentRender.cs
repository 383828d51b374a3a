/*
 * Declares the renderer that paints a child form's content onto a control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DrataZo.UI.Drawing
{
    internal interface IShellChildFormContentRender
    {
        void Draw(Graphics graphics, Control renderTarget);
    }
}
