/*
 * A plain List of ItemPeriodControl entries whose XmlRoot names the root element
 * ItemPeriodControls.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName ="ItemPeriodControls")] 
    public class ItemPeriodControls : System.Collections.Generic.List<ItemPeriodControl>
    {
        
    }
    
}
