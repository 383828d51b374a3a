/*
 * A string-to-object dictionary that reads and writes itself as XML through IXmlSerializable.
 * Reading is handed to XmlUtil.Deserialize, and writing is handed to XmlUtil.Serialize one entry
 * at a time. It also carries a settable RootName.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace SAP.JalbeVio.DIAPI.DataObject {
  public abstract class SerializableDictionary : Dictionary<string, Object>, IUDOElement, IXmlSerializable {
    
    public XmlSchema GetSchema() {
      return null;
    }

    public void ReadXml(XmlReader reader) {
      XmlUtil.Deserialize(reader, this);
    }

    public void WriteXml(XmlWriter writer) {
      Object value;
      // Entries are written in the dictionary's enumeration order, and each key is passed as the
      // entry's name.
      foreach (string key in Keys) {
        value = this[key];
        XmlUtil.Serialize(writer, key, value);
      }
    }

    private string rootName;

    public virtual string RootName {
      get { return rootName; }
      set { rootName = value; }
    }
  
  }
}
