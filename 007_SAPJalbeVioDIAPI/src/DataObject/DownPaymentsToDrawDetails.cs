/*
 * A list of DownPaymentToDrawDetails entries, rooted as DownPaymentsToDrawDetails by
 * XmlRootAttribute.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [XmlRootAttribute("DownPaymentsToDrawDetails")]
    public class DownPaymentsToDrawDetails : List<DownPaymentToDrawDetails>
    {
    }
}
