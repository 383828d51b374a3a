/*
 * A list of IntrastatConfigurationParams, the reduced params type rather than the full
 * IntrastatConfiguration, with XmlSerializer root IntrastatConfigurationCollectionParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRootAttribute(ElementName = "IntrastatConfigurationCollectionParams")]
	public class IntrastatConfigurationCollectionParams : System.Collections.Generic.List<IntrastatConfigurationParams>
	{
	}
}
