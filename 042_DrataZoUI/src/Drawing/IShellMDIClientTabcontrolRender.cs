/*
 * Declares the renderer that paints the MDI client tab control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DrataZo.UI.Drawing
{
    internal interface IShellMDIClientTabcontrolRender
    {
        void Draw(Graphics graphics, TabControl renderTarget);
    }
}
