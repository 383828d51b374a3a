/*
 * A List of DeterminationCriteriaParams with nothing added except the XmlRoot element name
 * XmlSerializer uses for the list's root.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName="DeterminationCriteriaParamsCollection")]
	public class DeterminationCriteriaParamsCollection : List<DeterminationCriteriaParams>
	{
		#region Constructors
		public DeterminationCriteriaParamsCollection()
		{
		}
		#endregion
		#region Fields
		
		#endregion
		#region Properties
		
		#endregion
	}
}
