/*
 * List of SalesOpportunityInterestSetupParams; XmlSerializer names its root element
 * SalesOpportunityInterestSetupParamsCollection.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "SalesOpportunityInterestSetupParamsCollection")]
	public class SalesOpportunityInterestSetupParamsCollection : List<SalesOpportunityInterestSetupParams>
	{
	}
}
