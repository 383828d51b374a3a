/*
 * A single name/value pair, with both parts stored as XML attributes.
 */
using System.Xml.Serialization;

namespace DrataZo.UserPreference
{
    public class PropertyValue
    {
        [XmlAttribute]
        public string name;

        [XmlAttribute]
        public string value;
    }
}
