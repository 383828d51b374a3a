/*
 * A List of DistributionRuleLine, the type of DistributionRule.DistributionRuleLines, with XmlRoot
 * naming its root element.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName="DistributionRuleLines")]
	public class DistributionRuleLines : List<DistributionRuleLine>
	{
		#region Constructors
		public DistributionRuleLines()
		{
		}
		#endregion
		#region Fields
		
		#endregion
		#region Properties
		
		#endregion
	}
}
