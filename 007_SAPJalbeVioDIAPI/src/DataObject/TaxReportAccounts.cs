/*
 * List of TaxReportAccount items with the XML root element TaxReportAccounts.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	[System.Xml.Serialization.XmlRoot(ElementName = "TaxReportAccounts")]
	public class TaxReportAccounts : List <TaxReportAccount> {
	}
}
