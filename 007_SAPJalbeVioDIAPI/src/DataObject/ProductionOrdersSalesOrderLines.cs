/*
 * Typed list of ProductionOrdersSalesOrderLine; XmlRoot sets its element name when it is
 * serialized to XML as the root object.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.ComponentModel;
	using System.Xml.Serialization;

    [XmlRoot(ElementName = "ProductionOrdersSalesOrderLines")]
    public class ProductionOrdersSalesOrderLines : List<ProductionOrdersSalesOrderLine>
    {
    }
}
