/*
 * A List of ItemProject whose XmlRoot sets the root element name to ItemProjects.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName ="ItemProjects")] 
    public class ItemProjects : System.Collections.Generic.List<ItemProject>
    {
        
    }
}
