/*
 * A List of DistributionRuleParams whose XmlRoot names the root element DistributionRulesParams
 * when the list is serialized.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName="DistributionRulesParams")]
	public class DistributionRulesParams : List<DistributionRuleParams>
	{
		#region Constructors
		public DistributionRulesParams()
		{
		}
		#endregion
		#region Fields
		
		#endregion
		#region Properties
		
		#endregion
	}
}
