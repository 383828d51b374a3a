/*
 * A List of CostCenterTypeParams whose XmlRoot names the serialized root CostCenterTypesParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName="CostCenterTypesParams")]
    public class CostCenterTypesParams: List<CostCenterTypeParams> 
    {
    } 
}
