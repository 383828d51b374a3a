/*
 * A list of DownPaymentToDraw entries; XmlRootAttribute names the serialized root
 * DownPaymentsToDraw.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [XmlRootAttribute("DownPaymentsToDraw")]
    public class DownPaymentsToDraw : List<DownPaymentToDraw>
    {
    }
}
