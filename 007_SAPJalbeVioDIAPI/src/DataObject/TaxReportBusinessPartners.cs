/*
 * List of TaxReportBusinessPartner items whose XML root element is TaxReportBusinessPartners.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	[System.Xml.Serialization.XmlRoot(ElementName = "TaxReportBusinessPartners")]
	public class TaxReportBusinessPartners : List <TaxReportBusinessPartner> {
	}
}
