using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Base of every DI data object. Setters register their field's name, and only registered
    /// plain values are written; nested objects, lists and user fields are written when present.
    /// </summary>
    public abstract class DIData : IXmlSerializable
    {
        private readonly HashSet<string> changedFields = new HashSet<string>();

        private UserFields userFields;

        protected void RegisterChangedField(string name)
        {
            changedFields.Add(name);
        }

        protected UserFields LazyGetFields()
        {
            if (userFields == null)
                userFields = new UserFields();
            return userFields;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            XmlUtil.Deserialize(reader, this);
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                    continue;
                object value = property.GetValue(this, null);
                if (value is UserFields)
                {
                    XmlUtil.Serialize(writer, (UserFields)value);
                }
                else if (value is DIData)
                {
                    // A nested object writes only its fields, so its element is written here.
                    writer.WriteStartElement(property.Name);
                    XmlUtil.Serialize(writer, property.PropertyType, true, property.Name, value);
                    writer.WriteEndElement();
                }
                else
                {
                    XmlUtil.Serialize(writer, property.PropertyType, changedFields.Contains(property.Name), property.Name, value);
                }
            }
        }
    }
}
