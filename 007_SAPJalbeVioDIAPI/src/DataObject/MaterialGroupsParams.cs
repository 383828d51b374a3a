/*
 * A list of MaterialGroupParams objects whose XML root element is named MaterialGroupsParams.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="MaterialGroupsParams")]
    public class MaterialGroupsParams : System.Collections.Generic.List<MaterialGroupParams>
    {
    }
}
