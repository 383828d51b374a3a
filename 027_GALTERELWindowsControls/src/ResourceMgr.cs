/*
 * Lazily creates one ResourceManager over this assembly's ResourceMgr resources and reads named
 * images from it, each getter casting the stored object to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// The images of ResourceMgr.resx: the message box icons.
    /// </summary>
    public class ResourceMgr
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Built on first use, then the same instance serves every later lookup.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("GALTEREL.Windows.Controls.ResourceMgr", typeof(ResourceMgr).Assembly);
                }
                return resourceMan;
            }
        }

        public static Bitmap Error
        {
            // ResourceManager.GetObject returns null for a name it does not hold, and the cast
            // then passes that null on.
            get { return (Bitmap)ResourceManager.GetObject("Error"); }
        }

        public static Bitmap Information
        {
            get { return (Bitmap)ResourceManager.GetObject("Information"); }
        }

        public static Bitmap Warning
        {
            get { return (Bitmap)ResourceManager.GetObject("Warning"); }
        }
    }
}
