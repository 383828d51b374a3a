/*
 * A list of LineExpenseTaxJurisdiction objects whose XML root element is named
 * LineExpenseTaxJurisdictions.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LineExpenseTaxJurisdictions")]
    public class LineExpenseTaxJurisdictions: System.Collections.Generic.List<LineExpenseTaxJurisdiction>
    {
    }
}
