/*
 * Draws a standard button by packing the coordinates into a Rectangle and passing it, with the
 * image, to the standard-button drawing info.
 */
using System.Drawing;

using B1CustomControl.Resources;
using System.Drawing.Drawing2D;

namespace B1CustomControl.Drawing
{
    internal abstract class B1StdButtonRender
    {
        internal static void Draw(Graphics graphic, int x, int y, int width, int height, Image image)
        {
            Rectangle bound = new Rectangle(x, y, width, height);
            ImageDrawingInfoManager.B1StandardButtonInfo.Draw(graphic, image, ref bound);
        }
    }
}
