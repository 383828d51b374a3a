/*
 * Hands out the shell's images through static properties. Each property asks GetImage for a fixed
 * name and size, and the bitmap is created on the first request and cached by name, so every later
 * read returns the same shared Bitmap object. Disposing one would break it for every later caller.
 * The frame icon is built once from the 16x16 bitmap cached under its own name.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DrataZo.UI.Resource
{
    /// <summary>
    /// Images of the shell. The pictures themselves are not part of the source: each one is a
    /// blank (transparent) placeholder of the size the drawing code cuts it at.
    /// </summary>
    public class ResourceMgr
    {
        /// <summary>
        /// Keyed by name alone: a request with a cached name but another size still returns the
        /// bitmap at its first size.
        /// </summary>
        private static Dictionary<string, Bitmap> m_images = new Dictionary<string, Bitmap>();
        /// <summary>
        /// Null until ShellFrameICON is first read; after that it holds the one icon made from the
        /// cached bitmap.
        /// </summary>
        private static Icon m_icon;

        /// <summary>
        /// Every member is static, so an instance holds no state.
        /// </summary>
        internal ResourceMgr()
        {
        }

        /// <summary>
        /// For example, the first read of Titlebar misses the cache, creates a 1024x80 bitmap and
        /// stores it, and the second read finds that same object.
        /// </summary>
        private static Bitmap GetImage(string name, int width, int height)
        {
            Bitmap image;
            if (!m_images.TryGetValue(name, out image))
            {
                image = new Bitmap(width, height);
                m_images.Add(name, image);
            }
            return image;
        }

        public static Icon ShellFrameICON
        {
            get
            {
                // GetHicon creates a new icon handle on each call, so building the icon once keeps
                // it to a single handle.
                if (m_icon == null)
                {
                    m_icon = Icon.FromHandle(GetImage("ShellFrameICON", 16, 16).GetHicon());
                }
                return m_icon;
            }
        }

        public static Bitmap Titlebar
        {
            get { return GetImage("Titlebar", 1024, 80); }
        }

        public static Bitmap arrow_down
        {
            get { return GetImage("arrow_down", 8, 4); }
        }

        public static Bitmap autoHide
        {
            get { return GetImage("autoHide", 16, 16); }
        }

        public static Bitmap autoHide_cancel
        {
            get { return GetImage("autoHide_cancel", 16, 16); }
        }

        public static Bitmap banner_img
        {
            get { return GetImage("banner_img", 600, 80); }
        }

        public static Bitmap close
        {
            get { return GetImage("close", 8, 8); }
        }

        public static Bitmap closewindow
        {
            get { return GetImage("closewindow", 16, 16); }
        }

        public static Bitmap dockPanelBody
        {
            // The three dock panel pieces share the 206-pixel width and differ only in height.
            get { return GetImage("dockPanelBody", 206, 24); }
        }

        public static Bitmap dockPanelBottom
        {
            get { return GetImage("dockPanelBottom", 206, 8); }
        }

        public static Bitmap dockPanelTop
        {
            get { return GetImage("dockPanelTop", 206, 24); }
        }

        public static Bitmap loading
        {
            get { return GetImage("loading", 32, 32); }
        }

        public static Bitmap miniwindow
        {
            get { return GetImage("miniwindow", 16, 16); }
        }

        public static Bitmap panel_resize_icon
        {
            // The horizontal variant below is this size turned on its side, 20x4.
            get { return GetImage("panel_resize_icon", 4, 20); }
        }

        public static Bitmap panel_resize_icon_h
        {
            get { return GetImage("panel_resize_icon_h", 20, 4); }
        }

        public static Bitmap splash_window_bg
        {
            get { return GetImage("splash_window_bg", 410, 253); }
        }

        public static Bitmap tabheaderL
        {
            // The left, middle and right tab header pieces are 7, 2 and 6 pixels wide, all 24
            // high, and each highlight piece matches its plain piece's size.
            get { return GetImage("tabheaderL", 7, 24); }
        }

        public static Bitmap tabheaderL_highlight
        {
            get { return GetImage("tabheaderL_highlight", 7, 24); }
        }

        public static Bitmap tabheaderMid
        {
            get { return GetImage("tabheaderMid", 2, 24); }
        }

        public static Bitmap tabheaderMid_highlight
        {
            get { return GetImage("tabheaderMid_highlight", 2, 24); }
        }

        public static Bitmap tabheaderR
        {
            get { return GetImage("tabheaderR", 6, 24); }
        }

        public static Bitmap tabheaderR_highlight
        {
            get { return GetImage("tabheaderR_highlight", 6, 24); }
        }

        public static Bitmap zoomoutwindow
        {
            get { return GetImage("zoomoutwindow", 16, 16); }
        }

        public static Bitmap zoomwindow
        {
            get { return GetImage("zoomwindow", 16, 16); }
        }
    }
}
