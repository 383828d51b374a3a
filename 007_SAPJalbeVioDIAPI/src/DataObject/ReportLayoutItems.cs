/*
 * A list of ReportLayoutItem that XmlSerializer writes under a ReportLayoutItems root element.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "ReportLayoutItems")]
	public class ReportLayoutItems : List<ReportLayoutItem>
	{
	}
}
