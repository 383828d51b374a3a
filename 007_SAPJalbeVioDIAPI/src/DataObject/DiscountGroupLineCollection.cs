/*
 * A List of DiscountGroupLine items with no added members; XmlRoot supplies the root element name
 * for XmlSerializer.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName="DiscountGroupLineCollection")]
	public class DiscountGroupLineCollection : List<DiscountGroupLine>
	{
		#region Constructors
		public DiscountGroupLineCollection()
		{
		}
		#endregion
		#region Fields
		
		#endregion
		#region Properties
		
		#endregion
	}
}
