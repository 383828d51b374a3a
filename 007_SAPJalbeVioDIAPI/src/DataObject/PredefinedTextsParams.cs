/*
 * List of PredefinedTextParams with no added members; XmlRoot sets its root element name for XML
 * serialization.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.ComponentModel;
	using System.Xml.Serialization;

    [XmlRoot(ElementName = "PredefinedTextsParams")]
    public class PredefinedTextsParams : List<PredefinedTextParams>
    {
    }
}
