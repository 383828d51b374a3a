/*
 * A List of DimensionParams; XmlRoot names the root element DimensionsParams, with an s after
 * Dimension, unlike the item type.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName="DimensionsParams")]
	public class DimensionsParams : List<DimensionParams>
	{
		#region Constructors
		public DimensionsParams()
		{
		}
		#endregion
		#region Fields
		
		#endregion
		#region Properties
		
		#endregion
	}
}
