/*
 * Ordered list of SalesForecastLine; XmlSerializer names its root element SalesForecastLines.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "SalesForecastLines")]
	public class SalesForecastLines : List<SalesForecastLine>
	{
	}
}
