/*
 * A list of GTIParams serialized by XmlSerializer under a GTIParamsCollection root element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRootAttribute(ElementName = "GTIParamsCollection")]
	public class GTIParamsCollection : System.Collections.Generic.List<GTIParams>
	{
	}
}
