/*
 * A list of LineTaxJurisdiction objects whose XML root element is named LineTaxJurisdictions.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LineTaxJurisdictions")]
    public class LineTaxJurisdictions : System.Collections.Generic.List<LineTaxJurisdiction>
    {
    }
}
