/*
 * Paints a complete vertical or horizontal scroll bar in one call, layer by layer: the track over
 * the full control area, the thumb at the caller's thumb bounds, a grip image near the thumb's
 * centre, then a border. The order matters because each layer paints over the one before it. The
 * enabled flag picks the track image and the pressed flag picks the thumb image.
 */
using System.Drawing;

using B1CustomControl.Resources;

namespace B1CustomControl.Drawing
{
    internal abstract class B1ScrollBarRender
    {
        /// <summary>
        /// Grip sizes in pixels: 6 wide by 8 high for vertical bars, and 8 wide by 6 high for
        /// horizontal bars.
        /// </summary>
        private static Size VScrollBarGripInfo = new Size(6, 8);
        private static Size HScrollBarGripInfo = new Size(8, 6);

        internal static void DrawVScrollBar(Graphics graphics, ref Rectangle thumbBounds, int width, int height, bool isPressed, bool isEnable)
        {
            Image scrollTrackImage = isEnable ? B1ControlImageMgr.ScrollTrackVertical : B1ControlImageMgr.ScrollTrackVertical_DISABLED;
            B1SingleImageRender.Draw(graphics, 0, 0, width, height, scrollTrackImage);

            Image thumbImage = isPressed ? B1ControlImageMgr.ScrollboxVertical_PRESSED : B1ControlImageMgr.ScrollboxVertical;
            ImageDrawingInfoManager.B1VScrollBarThumbInfo.Draw(graphics, thumbImage, ref thumbBounds);

            // The grip's x is the thumb centre minus the grip width plus 4, and its y is the thumb
            // centre minus the full grip height. A thumb at (0,40) sized 16x60 puts the grip at
            // (6,62).
            B1SingleImageRender.Draw(graphics, thumbBounds.Left + thumbBounds.Width / 2 - VScrollBarGripInfo.Width + 4, thumbBounds.Top + thumbBounds.Height / 2 - VScrollBarGripInfo.Height, VScrollBarGripInfo.Width, VScrollBarGripInfo.Height, B1ControlImageMgr.ScrollboxGripVertical);

            B1GenneralRender.DrawRect(graphics, 0, 0, width - 1, height - 1, B1PenStyle.ScrollBarBorderPen);
        }

        internal static void DrawHScrollBar(Graphics graphics, ref Rectangle thumbBounds, int width, int height, bool isPressed, bool isEnable)
        {
            Image scrollTrackImage = isEnable ? B1ControlImageMgr.ScrollTrackHorizontal : B1ControlImageMgr.ScrollTrackHorizontal_DISABLED;
            B1SingleImageRender.Draw(graphics, 0, 0, width, height, scrollTrackImage);

            Image thumbImage = isPressed ? B1ControlImageMgr.ScrollboxHorizontal_PRESSED : B1ControlImageMgr.ScrollboxHorizontal;
            ImageDrawingInfoManager.B1HScrollBarThumbInfo.Draw(graphics, thumbImage, ref thumbBounds);

            // The horizontal bar mirrors this: the 4-pixel nudge goes on y instead of x.
            B1SingleImageRender.Draw(graphics, thumbBounds.Left + thumbBounds.Width / 2 - HScrollBarGripInfo.Width, thumbBounds.Top + thumbBounds.Height / 2 - HScrollBarGripInfo.Height + 4, HScrollBarGripInfo.Width, HScrollBarGripInfo.Height, B1ControlImageMgr.ScrollboxGripHorizontal);

            B1GenneralRender.DrawRect(graphics, 0, 0, width - 2, height - 1, B1PenStyle.ScrollBarBorderPen);
        }
    }
}
