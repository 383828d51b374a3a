/*
 * Adds nothing to List<DepreciationTypePoolParams> except an empty constructor and the XmlRoot
 * name XmlSerializer uses when the list is the document root.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName="DepreciationTypePoolParamsCollection")]
	public class DepreciationTypePoolParamsCollection : List<DepreciationTypePoolParams>
	{
		#region Constructors
		public DepreciationTypePoolParamsCollection()
		{
		}
		#endregion
		#region Fields
		
		#endregion
		#region Properties
		
		#endregion
	}
}
