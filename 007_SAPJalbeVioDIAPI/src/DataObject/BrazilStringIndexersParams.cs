/*
 * A list of BrazilStringIndexerParams serialized under the XML root element
 * BrazilStringIndexersParams.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BrazilStringIndexersParams")]
    public class BrazilStringIndexersParams : System.Collections.Generic.List<BrazilStringIndexerParams>
    {
    }
}
