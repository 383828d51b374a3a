/*
 * List of TaxDefinition entries, serialized under a TaxDefinitions root element and kept in the
 * order they were added.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	[System.Xml.Serialization.XmlRoot(ElementName = "TaxDefinitions")]
	public class TaxDefinitions : List <TaxDefinition> {
	}
}
