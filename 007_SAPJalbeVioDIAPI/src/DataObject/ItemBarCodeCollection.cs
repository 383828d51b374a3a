/*
 * Typed list of ItemBarCode objects that XmlSerializer writes under an ItemBarCodeCollection root
 * element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ItemBarCodeCollection")]
    public class ItemBarCodeCollection : List<ItemBarCode>
    {
    }
}
