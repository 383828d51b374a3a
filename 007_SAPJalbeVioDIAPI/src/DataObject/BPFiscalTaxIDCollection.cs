/*
 * A list of BPFiscalTaxID whose XmlRoot attribute names the serialized root element
 * BPFiscalTaxIDCollection.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BPFiscalTaxIDCollection")]
    public class BPFiscalTaxIDCollection : System.Collections.Generic.List<BPFiscalTaxID>
    {
    }
}
