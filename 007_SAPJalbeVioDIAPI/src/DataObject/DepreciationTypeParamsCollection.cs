/*
 * A List of DepreciationTypeParams with no added members; the XmlRoot attribute gives
 * XmlSerializer the root element name when the whole list is serialized.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName="DepreciationTypeParamsCollection")]
	public class DepreciationTypeParamsCollection : List<DepreciationTypeParams>
	{
		#region Constructors
		public DepreciationTypeParamsCollection()
		{
		}
		#endregion
		#region Fields
		
		#endregion
		#region Properties
		
		#endregion
	}
}
