/*
 * List of SalesOpportunitiesInterest; XmlSerializer names its root element
 * SalesOpportunitiesInterests.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "SalesOpportunitiesInterests")]
	public class SalesOpportunitiesInterests : List<SalesOpportunitiesInterest>
	{
	}
}
