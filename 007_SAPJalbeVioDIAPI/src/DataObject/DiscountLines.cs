/*
 * A List of DiscountLine with no added members; XmlRoot sets the root element name to
 * DiscountLines.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName="DiscountLines")]
	public class DiscountLines : List<DiscountLine>
	{
		#region Constructors
		public DiscountLines()
		{
		}
		#endregion
		#region Fields
		
		#endregion
		#region Properties
		
		#endregion
	}
}
