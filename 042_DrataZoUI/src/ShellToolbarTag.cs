using System.Xml.Serialization;

namespace DrataZo.UI
{
    /// <summary>
    /// Toolbar metadata: the items in order, with a command assembly they fall back to.
    /// </summary>
    public class ShellToolbarTag
    {
        [XmlAttribute()]
        public string Name;

        [XmlAttribute()]
        public string CommandAssembly;

        [XmlArray()]
        public ShellToolbarItemTag[] Items;
    }
}
