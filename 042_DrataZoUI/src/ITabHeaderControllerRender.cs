/*
 * Declares the renderer for the tab header controller in each header state.
 */
using System.Drawing;

namespace DrataZo.UI
{
    public interface ITabHeaderControllerRender
    {
        void Draw(Graphics graphics, HeaderStatus status, ref Rectangle bound);
    }
}
