/*
 * Draws only the tab headers of a tab control. For each tab it writes the page text in gray, using
 * the control's own font, 1 pixel right of and 2 below the GetTabRect corner, then draws a gray
 * outline of that rectangle. No background or page border is painted.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DrataZo.UI.Drawing
{
    class ClassicTabControlRender : IShellTabControlRender
    {
        #region IRender 成员

        public void Draw(Graphics graphics, TabControl renderTarget)
        {
            for (int i = 0; i < renderTarget.TabCount; i++)
			{
                Rectangle headerBound = renderTarget.GetTabRect(i);

                graphics.DrawString(renderTarget.TabPages[i].Text,
                    renderTarget.Font,
                    Brushes.Gray,
                    headerBound.X + 1,
                    headerBound.Y + 2);
                graphics.DrawRectangle(Pens.Gray, headerBound);

            }
        }

        #endregion
    }
}
