/*
 * List of SalesOpportunitiesCompetitionItem; XmlSerializer uses SalesOpportunitiesCompetition as
 * the root element name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "SalesOpportunitiesCompetition")]
	public class SalesOpportunitiesCompetition : List<SalesOpportunitiesCompetitionItem>
	{
	}
}
