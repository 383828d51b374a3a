using System.IO;

namespace VALBETRO.XBRL.Properties
{
    /// <summary>
    /// Resources embedded in this assembly.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The zip of the www.xbrl.org base schemas that the loader resolves offline.
        /// </summary>
        internal static byte[] www_xbrl_org
        {
            get
            {
                using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("VALBETRO.XBRL.Properties.www.xbrl.org.zip"))
                using (MemoryStream data = new MemoryStream())
                {
                    stream.CopyTo(data);
                    return data.ToArray();
                }
            }
        }
    }
}
