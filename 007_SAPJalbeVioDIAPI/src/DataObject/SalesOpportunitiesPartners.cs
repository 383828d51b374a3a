/*
 * List of SalesOpportunitiesPartner; XmlSerializer names its root element
 * SalesOpportunitiesPartners.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "SalesOpportunitiesPartners")]
	public class SalesOpportunitiesPartners : List<SalesOpportunitiesPartner>
	{
	}
}
