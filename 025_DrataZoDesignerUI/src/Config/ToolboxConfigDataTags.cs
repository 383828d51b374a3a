/*
 * Defines the shape of the toolbox XML that XmlSerializer reads. A root ToolboxDataTag holds its
 * scalar fields as XML attributes and its items as a nested array, and ToolboxMetaDataLoader fills
 * these types from an XML string or a file.
 */
using System.Xml.Serialization;


namespace DrataZo.Designer.UI.Config
{
    public class ToolboxDataTag
    {
        [XmlAttribute()]
        public string Name;

        [XmlAttribute()]
        public string ResourceAssembly;

        [XmlAttribute()]
        public string CommandAssembly;

        [XmlArray()]
        public ToolboxItemDataTag[] ToolboxItemsTag;
    }



    public class ToolboxItemDataTag
    {
        [XmlAttribute()]
        public string Text;

        [XmlAttribute()]
        public string ImageId;

        [XmlAttribute()]
        public string Name;

        [XmlAttribute()]
        public string ModelType;

        [XmlAttribute()]
        public string CategoryType;


        [XmlAttribute()]
        public string ResourceName;

        [XmlAttribute()]
        public string ResourceAssembly;

        [XmlAttribute()]
        public string SubNodesFilePath;

        [XmlAttribute()]
        public string CommandName;

        [XmlAttribute()]
        public string CommandAssembly;

        [XmlAttribute()]
        public string Parameter;

        /// <summary>
        /// Each item can hold child items of its own type, so the XML forms a tree of any depth;
        /// when the array element is absent, the field stays null.
        /// </summary>
        [XmlArray()]
        public ToolboxItemDataTag[] SubToolboxItemTag;

    }

}
