/*
 * A list of BrazilBeverageIndexerParams serialized under the XML root element
 * BrazilBeverageIndexersParams.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BrazilBeverageIndexersParams")]
    public class BrazilBeverageIndexersParams : System.Collections.Generic.List<BrazilBeverageIndexerParams>
    {
    }
}
