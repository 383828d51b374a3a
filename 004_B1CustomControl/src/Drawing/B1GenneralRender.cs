/*
 * Draws a rectangle outline after resetting the interpolation, smoothing and pixel-offset modes to
 * Default; those modes stay on the caller's Graphics afterwards.
 */
using System.Drawing;

namespace B1CustomControl.Drawing
{
    internal  abstract class B1GenneralRender
    {
        internal static void DrawRect(Graphics graphic, int x, int y, int width, int height, Pen drawingPen)
        {
            graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Default;
            graphic.DrawRectangle(drawingPen, x, y, width, height);
        }
    }
}
