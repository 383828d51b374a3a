/*
 * Declares the renderer that paints a general shell tab control.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DrataZo.UI.Drawing
{
    internal  interface IShellTabControlRender
    {
        void Draw(Graphics graphics, TabControl renderTarget);
    }
}
