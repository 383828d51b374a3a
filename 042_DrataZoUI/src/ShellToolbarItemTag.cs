using System.Xml.Serialization;

namespace DrataZo.UI
{
    /// <summary>
    /// One toolbar button: Text is a localization key, the command is created by name.
    /// </summary>
    public class ShellToolbarItemTag
    {
        [XmlAttribute()]
        public string Name;

        [XmlAttribute()]
        public string Text;

        [XmlAttribute()]
        public string CommandName;

        [XmlAttribute()]
        public string CommandAssembly;
    }
}
