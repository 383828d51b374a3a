/*
 * List of SalesOpportunityCompetitorSetupParams; XmlSerializer names its root element
 * SalesOpportunityCompetitorSetupParamsCollection.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "SalesOpportunityCompetitorSetupParamsCollection")]
	public class SalesOpportunityCompetitorSetupParamsCollection : List<SalesOpportunityCompetitorSetupParams>
	{
	}
}
