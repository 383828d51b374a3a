/*
 * List of TaxCodeDeterminationParams with the XML root element TaxCodeDeterminationsParams; as a
 * List, it accepts duplicates and nulls.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	[System.Xml.Serialization.XmlRoot(ElementName = "TaxCodeDeterminationsParams")]
	public class TaxCodeDeterminationsParams : List <TaxCodeDeterminationParams> {
	}
}
