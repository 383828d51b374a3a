/*
 * A list of BPPaymentDate that is serialized under the XML root element name BPPaymentDates.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BPPaymentDates")]
    public class BPPaymentDates : System.Collections.Generic.List<BPPaymentDate>
    {
    }
}
