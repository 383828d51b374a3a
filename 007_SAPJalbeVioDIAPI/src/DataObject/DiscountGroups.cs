/*
 * A List of DiscountGroup with only an empty constructor and the XmlRoot element name
 * DiscountGroups.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName="DiscountGroups")]
	public class DiscountGroups : List<DiscountGroup>
	{
		#region Constructors
		public DiscountGroups()
		{
		}
		#endregion
		#region Fields
		
		#endregion
		#region Properties
		
		#endregion
	}
}
