/*
 * List of SalesOpportunitiesReason; XmlSerializer names its root element
 * SalesOpportunitiesReasons.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "SalesOpportunitiesReasons")]
	public class SalesOpportunitiesReasons : List<SalesOpportunitiesReason>
	{
	}
}
