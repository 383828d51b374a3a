/*
 * Typed list of InventoryCountingSerialNumber entries, with the XML root element name fixed by the
 * attribute.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute(ElementName = "InventoryCountingSerialNumbers")]
    public class InventoryCountingSerialNumbers : List<InventoryCountingSerialNumber>
    {
    }
}
