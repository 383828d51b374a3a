/*
 * Declares the renderer that paints a shell child form onto the given control with the supplied
 * graphics.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DrataZo.UI.Drawing
{
    internal interface IShellChildFormRender
    {
        /// <summary>
        /// 绘制ShellChildForm
        /// </summary>
        /// <param name="graphics">被使用的GDI实例</param>
        void Draw(Graphics graphics, Control renderTarget);
    }
}
