/*
 * Marks XML-serializable objects that carry their own settable root element name.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public interface IUDOElement : IXmlSerializable
    {
        string RootName { get; set; }
    }
}
