/*
 * Typed list of ItemCycleCount objects, serialized by XmlSerializer under an ItemCycleCounts root
 * element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ItemCycleCounts")]
    public class ItemCycleCounts : List<ItemCycleCount>
    {
    }
}
