/*
 * The serializable form of one stored preference, an ID plus name/value pairs, read and written as
 * a Preference element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DrataZo.UserPreference
{
    [XmlRoot("Preference")]
    public class PreferenceValue
    {
        [XmlAttribute]
        public string ID;

        [XmlArray]
        public List<PropertyValue> Properties;

        public PreferenceValue()
        {
            this.Properties = new List<PropertyValue>();
        }
    }
}
