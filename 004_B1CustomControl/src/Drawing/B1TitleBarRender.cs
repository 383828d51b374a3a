/*
 * Draws an MDI child's title bar with the top-shell image, or with the disabled top-shell image
 * when the window is not active.
 */
using System.Drawing;

using B1CustomControl.Resources;

namespace B1CustomControl.Drawing
{
    internal abstract class B1TitleBarRender
    {
        internal static void DrawMDIChild(Graphics graphic, int x, int y, int width, int height, bool state, bool isActive)
        {
            Image image = isActive ? B1ControlImageMgr.popup_window_shell_top : B1ControlImageMgr.popup_window_shell_disabled_top;
            // A true state widens the drawn area by one pixel past width; a false state widens it
            // by two.
            if (state)
            {
                ImageDrawingInfoManager.B1ChildWindowTitleBarInfo.Draw(graphic, image, x, y, width + 1, height);                
            }
            else
            {
                ImageDrawingInfoManager.B1ChildWindowTitleBarInfo.Draw(graphic, image, x, y, width + 2, height);
            }
        }
    }
}
