/*
 * Typed list of ProductTreeLine; XmlRoot gives it the ProductTreeLines element name when it is
 * serialized as the root.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.ComponentModel;
	using System.Xml.Serialization;

    [XmlRoot(ElementName = "ProductTreeLines")]
    public class ProductTreeLines : List<ProductTreeLine>
    {
    }
}
