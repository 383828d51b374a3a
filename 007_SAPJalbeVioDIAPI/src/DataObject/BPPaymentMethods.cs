/*
 * A list of BPPaymentMethod that XmlSerializer writes under the root element BPPaymentMethods.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BPPaymentMethods")]
    public class BPPaymentMethods : System.Collections.Generic.List<BPPaymentMethod>
    {
    }
}
