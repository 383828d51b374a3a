/*
 * A list of BrazilNumericIndexerParams serialized under the XML root element
 * BrazilNumericIndexersParams.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BrazilNumericIndexersParams")]
    public class BrazilNumericIndexersParams : System.Collections.Generic.List<BrazilNumericIndexerParams>
    {
    }
}
