/*
 * Typed list of InventoryCountingBatchNumber objects, serialized under a fixed XML root element
 * name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute(ElementName = "InventoryCountingBatchNumbers")]
    public class InventoryCountingBatchNumbers : List<InventoryCountingBatchNumber>
    {
    }
}
