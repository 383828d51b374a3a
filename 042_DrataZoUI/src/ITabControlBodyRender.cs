/*
 * Declares the renderer that paints a tab control's body rectangle.
 */
using System.Drawing;

namespace DrataZo.UI
{
    public interface ITabControlBodyRender
    {
        void Draw(Graphics graphics, ref Rectangle bound);
    }
}
