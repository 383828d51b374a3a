/*
 * Stretches one image into a rectangle, given either as four numbers or through an
 * IB1SingleImageLayoutProvider. Both overloads end in the same DrawImage call.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

using B1CustomControl.Layout;

namespace B1CustomControl.Drawing
{
    internal abstract class B1SingleImageRender
    {
        internal static void Draw(Graphics graphic, IB1SingleImageLayoutProvider layoutProvider, Image image)
        {
            Draw(graphic, layoutProvider.X, layoutProvider.Y, layoutProvider.Width, layoutProvider.Height, image);
        }

        internal static void Draw(Graphics graphic, int x, int y, int width, int height, Image image)
        {
            // The interpolation mode stays set on the Graphics after return, so it also affects
            // later draws.
            graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphic.DrawImage(image, x, y, width, height);
        }
    }
}
