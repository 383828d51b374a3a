using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// A list that writes itself as XML, each item as one element named by the item's RootName.
    /// </summary>
    public abstract class SerializableList<T> : List<T>, IUDOElement
        where T : class, IUDOElement, new()
    {
        public string RootName { get; set; }

        /// <summary>
        /// Adds a new item; in a collection named XCollection the item's root name is X.
        /// </summary>
        public T Add()
        {
            T item = new T();
            if (RootName != null && RootName.EndsWith("Collection"))
                item.RootName = RootName.Substring(0, RootName.Length - "Collection".Length);
            Add(item);
            return item;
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
            foreach (T item in this)
                XmlUtil.Serialize(writer, item);
        }
    }
}
