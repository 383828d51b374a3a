/*
 * A list of BrazilFuelIndexerParams serialized under the XML root element
 * BrazilFuelIndexersParams.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BrazilFuelIndexersParams")]
    public class BrazilFuelIndexersParams : System.Collections.Generic.List<BrazilFuelIndexerParams>
    {
    }
}
