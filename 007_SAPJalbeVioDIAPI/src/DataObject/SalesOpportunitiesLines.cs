/*
 * List of SalesOpportunitiesLine; XmlSerializer names its root element SalesOpportunitiesLines.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "SalesOpportunitiesLines")]
	public class SalesOpportunitiesLines : List<SalesOpportunitiesLine>
	{
	}
}
