/*
 * Paints an MDI child window's lower shell by passing the caller's bound and the bottom-shell
 * image to its drawing-info object.
 */
using System.Drawing;

using B1CustomControl.Resources;

namespace B1CustomControl.Drawing
{
    internal abstract class B1MDIChildRender
    {
        internal static void DrawBackGround(Graphics graphics, ref Rectangle bound)
        {
            ImageDrawingInfoManager.B1MDIChildFormBottomPartDrawingInfo.Draw(graphics, B1ControlImageMgr.popup_window_shell_bottom, ref bound);
        }
    }
}
