#region ----- using directives -----
using System;
using System.Windows.Forms;

#if !CLRSERVER
using MS.WinAPI;
using MS.WinAPI.Wrapper;
using MS.WinAPI.Util;
using MS.WinAPI.SystemStructure;
using MS.WinAPI.Struct;
#endif
#endregion

namespace B1CustomControl
{
    /// <summary>
    /// ScrollBars的辅助类
    /// </summary>
    internal abstract class B1CommonScrollUtility
    {
        #region ----- fields ----
        /// <summary>
        /// VerticalScrollBar的宽度
        /// </summary>
        static int m_VScrollbarW = 0;

        /// <summary>
        /// HorizontalScrollBar的高度
        /// </summary>
        static int m_HScrollbarH = 0;


        /// <summary>
        /// VerticalScrollBar Thumb的宽度
        /// </summary>
        static int m_VSThumnbW = 0;

        /// <summary>
        /// HorizontalScrollBar Thumb的高度
        /// </summary>
        static int m_HSThumnbH = 0;
        #endregion


        /// <summary>
        /// 垂直滚动
        /// </summary>
        /// <param name="scrollService">实现接口</param>
        /// <param name="voffset">偏移量</param>
        internal static void ScrollVertically(IB1ScrollService scrollService, int voffset, ScrollEventType scrollEventType)
        {
            try
            {
                if (scrollEventType == ScrollEventType.First || scrollEventType == ScrollEventType.Last)
                {
                    if (scrollEventType == ScrollEventType.First)
                    {
                        ScrollHelper.VScrollByMoveThumb(scrollService.TargetHandle, scrollService.MinPos);
                    }
                    else
                    {
                        ScrollHelper.VScrollByMoveThumb(scrollService.TargetHandle, scrollService.MaxPos);
                    }
                }
                else if (scrollEventType == ScrollEventType.ThumbPosition ||
                      scrollEventType == ScrollEventType.ThumbTrack)
                {
                    ScrollHelper.VScrollByMoveThumb(scrollService.TargetHandle, scrollService.CurrentPos);
                }
                else
                {
                    if (voffset > 0)
                    {
                        ScrollHelper.VScrollLineDown(scrollService.TargetHandle);
                    }
                    else if (voffset < 0)
                    {
                        ScrollHelper.VScrollLineUp(scrollService.TargetHandle);
                    }
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// 获取垂直滚动条的宽度，该值保存在一个缓存中
        /// </summary>
        internal static int VScrollbarW
        {

            get
            {
                if (m_VScrollbarW == 0)
                {
                    m_VScrollbarW = MS.WinAPI.WinSysAPI.GetSystemMetrics(20) + 2;
                }
                return m_VScrollbarW;
            }
        }

        /// <summary>
        /// 获取水平滚动条的高度，该值保存在一个缓存中
        /// </summary>
        internal static int HScrollbarH
        {
            get
            {
                if (m_HScrollbarH == 0)
                {
                    m_HScrollbarH = MS.WinAPI.WinSysAPI.GetSystemMetrics(3) + 2;
                }
                return m_HScrollbarH;
            }
        }

        /// <summary>
        /// 获取垂直滚动条Thumb的宽度，该值保存在一个缓存中
        /// </summary>
        internal static int VSThumnbW
        {

            get
            {
                if (m_VSThumnbW == 0)
                {
                    m_VSThumnbW = MS.WinAPI.WinSysAPI.GetSystemMetrics(9);
                }
                return m_VSThumnbW;
            }
        }

        /// <summary>
        /// 获取水平滚动条Thumb的高度，该值保存在一个缓存中
        /// </summary>
        internal static int HSThumnbH
        {
            get
            {
                if (m_HSThumnbH == 0)
                {
                    m_HSThumnbH = MS.WinAPI.WinSysAPI.GetSystemMetrics(10) - 2;
                }
                return m_HSThumnbH;
            }
        }
    }
}
