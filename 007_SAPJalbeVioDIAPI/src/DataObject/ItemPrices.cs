/*
 * A List of ItemPrice whose XmlRoot names the serialized root element ItemPrices.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName ="ItemPrices")] 
    public class ItemPrices : System.Collections.Generic.List<ItemPrice>
    {
        
    }
    
}
