using System.Windows.Forms;
using System.Drawing;

namespace DrataZo.UI
{
    /// <summary>
    /// Paints one tab header; the second overload also handles a close image and where it is
    /// placed.
    /// </summary>
    public interface ITabHeaderRender
    {
        /// <param name="graphics">系统GDI组件</param>
        /// <param name="bound">显示矩形</param>
        /// <param name="text">选项名称</param>
        void Draw(Graphics graphics, HeaderStatus status, ref Rectangle bound, string text);

        /// <param name="graphics">系统GDI组件</param>
        /// <param name="bound">显示矩形</param>
        /// <param name="text">选项名称</param>
        /// <param name="imageLocation">Icon显示的位置</param>
        void Draw(Graphics graphics, HeaderStatus status, ref Rectangle bound, string text, ref Image closeImage, ref Point imageLocation);
    }
}
