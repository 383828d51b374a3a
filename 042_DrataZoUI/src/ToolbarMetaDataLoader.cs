using DrataZo.Common.IO;

namespace DrataZo.UI
{
    /// <summary>
    /// Static helpers only; the private constructor prevents instances.
    /// </summary>
    public class ToolbarMetaDataLoader
    {
        private ToolbarMetaDataLoader()
        {
        }

        /// <summary>
        /// Parses toolbar XML given as a string.
        /// </summary>
        public static ShellToolbarTag LoadToolbar(string xmlConfig)
        {
            return DataExchangeManager.Instance.LoadFromXmlString(typeof(ShellToolbarTag), xmlConfig) as ShellToolbarTag;
        }
    }
}
