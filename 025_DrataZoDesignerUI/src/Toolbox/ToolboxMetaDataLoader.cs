/*
 * Static helpers that deserialize toolbox configuration, either a whole toolbox from an XML string
 * or one item tree from an XML file; the as cast yields null when the result has another type.
 */
using DrataZo.Designer.UI.Config;
using DrataZo.Common.IO;

namespace DrataZo.Designer.UI.Toolbox
{
    public class ToolboxMetaDataLoader
    {

        private ToolboxMetaDataLoader() 
        { 
        
        }

        public static ToolboxDataTag LoadToolbox(string xmlConfig)
        {
            return DataExchangeManager.Instance.LoadFromXmlString(typeof(ToolboxDataTag), xmlConfig) as ToolboxDataTag;
        }

        internal static ToolboxItemDataTag LoadNodeData(string filePath)
        {
            return DataExchangeManager.Instance.LoadFromXml(typeof(ToolboxItemDataTag), filePath) as ToolboxItemDataTag;
        }
    }
}
