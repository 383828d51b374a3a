/*
 * A list of LandedCost_ItemLine objects whose XML root element is named LandedCost_ItemLines.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LandedCost_ItemLines")]
    public class LandedCost_ItemLines: System.Collections.Generic.List<LandedCost_ItemLine>
    {
    }
}
