/*
 * A list of BPWithholdingTax whose serialized XML root element is named
 * BPWithholdingTaxCollection.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BPWithholdingTaxCollection")]
    public class BPWithholdingTaxCollection : System.Collections.Generic.List<BPWithholdingTax>
    {
    }
}
