/*
 * A list of Layer objects whose XML root element is named Layers.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="Layers")]
    public class Layers: System.Collections.Generic.List<Layer>
    {
    }
}
