/*
 * A list of BrazilMultiIndexerParams serialized under the XML root element
 * BrazilMultiIndexersParams.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BrazilMultiIndexersParams")]
    public class BrazilMultiIndexersParams : System.Collections.Generic.List<BrazilMultiIndexerParams>
    {
    }
}
