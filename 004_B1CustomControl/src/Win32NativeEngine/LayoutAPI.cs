/*
 * Static helpers that drive native windows through WinSysAPI. OnHitTest and PI_FormFunc001 map a
 * point to a hit-test code, so a borderless window can be dragged by an inner rectangle and
 * resized from corner zones and thin edge bands. PI_FormFunc002 strips border styles and forces a
 * frame recalculation, and the PI_ComboFunc methods resize a window in place, two of them also
 * hiding a child window found through GetWindow. No state is shared, so calls may come in any
 * order.
 */
using System;
using MS.WinAPI;
using System.Drawing;

namespace Win32NativeEngine
{
    /// <summary>
    /// 调整大小API
    /// </summary>
    abstract class LayoutAPI
    {
        #region Internal Methods
        /// <summary>
        /// Hit测试
        /// </summary>
        internal static int OnHitTest(int hitPtX, int hitPtY,int Width, int Height)
        {
            // Corners are tested before edges, so with Width 200 and Height 100 (195,5) gives
            // TOPRIGHT, (100,1) gives TOP and (100,50) gives CLIENT; points are compared with
            // 0..Width and 0..Height, so they must be relative to the window's top-left.
            const int HITTESTTHICKNESS = 10;
            if (hitPtX >= -1 && hitPtX <= HITTESTTHICKNESS &&
                hitPtY >= -1 && hitPtY <= HITTESTTHICKNESS)
                return (int)WinSysAPI.HitTestValues.TOPLEFT;
            if (hitPtX >= Width - HITTESTTHICKNESS &&
                hitPtX <= Width + 1 &&
                hitPtY >= -1 && hitPtY <= HITTESTTHICKNESS)
                return (int)WinSysAPI.HitTestValues.TOPRIGHT;
            if (hitPtX >= -1 && hitPtX <= HITTESTTHICKNESS &&
                hitPtY >= Height - HITTESTTHICKNESS &&
                hitPtY <= Height + 1)
                return (int)WinSysAPI.HitTestValues.BOTTOMLEFT;
            if (hitPtX >= Width - HITTESTTHICKNESS &&
                hitPtX <= Width + 1 &&
                hitPtY >= Height - HITTESTTHICKNESS &&
                hitPtY <= Height + 1)
                return (int)WinSysAPI.HitTestValues.BOTTOMRIGHT;
             if (hitPtX >= -1 && hitPtX <= 2)
                return (int)WinSysAPI.HitTestValues.LEFT;
             if (hitPtY >= -1 && hitPtY <= 2)
                return (int)WinSysAPI.HitTestValues.TOP;
            if (hitPtX >= Width - 2 && hitPtX <= Width + 1)
                return (int)WinSysAPI.HitTestValues.RIGHT;
             if (hitPtY >= Height - 2 && hitPtY <= Height + 1)
                return (int)WinSysAPI.HitTestValues.BOTTOM;
             return (int)WinSysAPI.HitTestValues.CLIENT;
        }
        /// <summary>
        /// 下拉框宽度与高度调整HWND_INSERTAFTER
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        internal static void PI_ComboFunc001(IntPtr hWnd)
        {
            // Takes hWnd's first child, then the lowest window in that child's sibling z-order,
            // and hides it with ShowWindow command 0 (SW_HIDE); a zero handle is skipped.
            IntPtr cihWnd = WinSysAPI.GetWindow(hWnd, ((int)WinSysAPI.GetWindowType.GW_CHILD));
            IntPtr sBarHandle = WinSysAPI.GetWindow(cihWnd, ((int)WinSysAPI.GetWindowType.GW_HWNDLAST));
            if (sBarHandle != IntPtr.Zero)
            {
                WinSysAPI.ShowWindow(sBarHandle, 0);
            }
        }

        /// <summary>
        /// 下拉框高度与高度调整法一
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="width">宽度</param>
        internal static void PI_ComboFunc002(IntPtr hWnd, int width)
        {
            // SWP_NOMOVE and SWP_NOZORDER make SetWindowPos ignore the zero position and
            // insert-after handle, and the height is fixed at 13.
            WinSysAPI.SetWindowPos(hWnd, IntPtr.Zero, 0, 0,
                   width, 13, WinSysAPI.SWP_NOMOVE | WinSysAPI.SWP_NOZORDER);
        }
        /// <summary>
        /// 下拉框高度与高度调整法二
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        internal static void PI_ComboFunc003(IntPtr hWnd, int width, int height)
        {
            // Does PI_ComboFunc004's resize, then PI_ComboFunc001's hide step, in that order.
            WinSysAPI.SetWindowPos(hWnd, IntPtr.Zero, 0, 0,
                   width, height, WinSysAPI.SWP_NOMOVE | WinSysAPI.SWP_NOZORDER);
            System.IntPtr cihWnd =
                    WinSysAPI.GetWindow(hWnd, ((int)WinSysAPI.GetWindowType.GW_CHILD));
            System.IntPtr sBarHandle =
                    WinSysAPI.GetWindow(cihWnd, ((int)WinSysAPI.GetWindowType.GW_HWNDLAST));
            if (sBarHandle != System.IntPtr.Zero)
            {
                WinSysAPI.ShowWindow(sBarHandle, 0);
            }
        }
        /// <summary>
        /// 下拉框高度与高度调整法三
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        internal static void PI_ComboFunc004(IntPtr hWnd, int width,int height)
        {
            WinSysAPI.SetWindowPos(hWnd, IntPtr.Zero, 0, 0,
                        width, height, WinSysAPI.SWP_NOMOVE | WinSysAPI.SWP_NOZORDER);
        }
        /// <summary>
        /// 窗体尺寸调整实现
        /// </summary>
        /// <param name="hitPx">当前Hit测试绝对坐标X值</param>
        /// <param name="hitPy">当前Hit测试绝对坐标Y值</param>
        /// <param name="clientW">当前窗体宽度</param>
        /// <param name="clientH">当前窗体高度</param>
        /// <param name="resizable">是否可调整大小</param>
        /// <returns>Hit测试结果</returns>
        internal static IntPtr PI_FormFunc001(int hitPx, int hitPy, int clientW,
            int clientH, int x,int y, int width, int height,bool resizable)
        {
            IntPtr ptHT = new IntPtr(WinSysAPI.HT_CLIENT);
            Rectangle resizeRectangle = new Rectangle(x, y, width, height);
            // Inflate(-2,-2) shrinks every side by 2, e.g. (0,0,200,30) becomes (2,2,196,26);
            // points inside return HT_CAPTION so the window drags. This runs first, so a
            // corner-zone point inside reports caption, not resize.
            resizeRectangle.Inflate(-2, -2);
            if (resizeRectangle.Contains(hitPx, hitPy))
            {
                return new IntPtr(WinSysAPI.HT_CAPTION);
            }
            // When resizing is off, the HT_CLIENT default comes back unchanged.
            if (resizable)
            {
                ptHT = new IntPtr(OnHitTest(hitPx, hitPy,clientW, clientH));
            }
           
            return ptHT;
        }
        /// <summary>
        /// 使窗体“首选鼠标移动”时不进入闪动状态
        /// </summary>
        /// <param name="handle">窗体句柄</param>
        internal static int PI_FormFunc002(IntPtr handle)
        {
            // Clears WS_BORDER and WS_EX_CLIENTEDGE and sets WS_CLIPCHILDREN, which keeps child
            // windows out of the parent's painting.
            int style = (int)WinSysAPI.GetWindowLong(handle, WinSysAPI.GWL_STYLE);
            int exstyle = (int)WinSysAPI.GetWindowLong(handle, WinSysAPI.GWL_EXSTYLE);
            style &= ~WinSysAPI.WS_BORDER;
            style |= WinSysAPI.WS_CLIPCHILDREN;
            exstyle &= ~WinSysAPI.WS_EX_CLIENTEDGE;
            WinSysAPI.SetWindowLong(handle, WinSysAPI.GWL_STYLE,
                            new IntPtr(style));
            WinSysAPI.SetWindowLong(handle, WinSysAPI.GWL_EXSTYLE,
                        new IntPtr(exstyle));
            // Frame style changes apply only after SWP_FRAMECHANGED; the other flags keep
            // position, size, z-order and activation unchanged.
            WinSysAPI.SetWindowPos(handle, IntPtr.Zero,
             0, 0, 0, 0,
             WinSysAPI.SWP_FRAMECHANGED | WinSysAPI.SWP_NOMOVE
             | WinSysAPI.SWP_NOACTIVATE | WinSysAPI.SWP_NOZORDER
             | WinSysAPI.SWP_NOOWNERZORDER | WinSysAPI.SWP_NOSIZE);
            return 0;
        }

        /// <summary>
        /// 鼠标键判定
        /// </summary>
        /// <param name="mcd">虚拟键定义</param>
        /// <returns>0成功,1非法</returns>
        internal static int PI_FormFunc003(int mcd)
        {
            // Returns 0 only for exactly 63, and 1 for every other value.
            if (mcd == 63)
            {
                return 0;
            }
            else 
            {
                return 1;
            }
        }

        #endregion
    }
}
