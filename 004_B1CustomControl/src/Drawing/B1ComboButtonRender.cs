/*
 * Static helpers that draw the pieces of a combo button: the main button, the drop-down part, the
 * divider and the triangle. Each piece goes into a rectangle and image given by the caller. The
 * first three hand off to matching drawing-info objects from ImageDrawingInfoManager.
 */
using System.Drawing;

using B1CustomControl.Resources;

namespace B1CustomControl.Drawing
{
    internal abstract class B1ComboButtonRender
    {
        internal static void DrawButton(Graphics graphic, int x, int y, int width, int height, Image image)
        {
            ImageDrawingInfoManager.B1CombButtonBtPartInfo.Draw(graphic, image, x, y, width, height);
        }

        internal static void DrawDropDown(Graphics graphic, int x, int y, int width, int height, Image image)
        {
            ImageDrawingInfoManager.B1CombButtonDropDownPartInfo.Draw(graphic, image, x, y, width, height);
        }

        internal static void DrawDivider(Graphics graphic, int x, int y, int width, int height, Image image)
        {
            ImageDrawingInfoManager.B1ComboButtonDividerInfo.Draw(graphic, image, x, y, width, height);
        }

        internal static void DrawTriangle(Graphics graphic, int x, int y, int width, int height, Image image)
        {
            // The triangle is drawn as one whole image scaled to fill the given rectangle.
            B1SingleImageRender.Draw(graphic, x, y, width, height, image);
        }
    }
}
