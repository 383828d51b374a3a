/*
 * Typed list of ProductionOrderLine; XmlRoot names the root element ProductionOrderLines when the
 * list is serialized directly.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.ComponentModel;
	using System.Xml.Serialization;

    [XmlRoot(ElementName = "ProductionOrderLines")]
    public class ProductionOrderLines : List<ProductionOrderLine>
    {
    }
}
