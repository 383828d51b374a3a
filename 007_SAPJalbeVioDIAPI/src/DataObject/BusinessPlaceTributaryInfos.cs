/*
 * A list of BusinessPlaceTributaryInfo; the attribute names its XML root element when it is
 * serialized as a document.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute(ElementName = "BusinessPlaceTributaryInfos")]
    public class BusinessPlaceTributaryInfos : List<BusinessPlaceTributaryInfo>
    {
        
    }
}
