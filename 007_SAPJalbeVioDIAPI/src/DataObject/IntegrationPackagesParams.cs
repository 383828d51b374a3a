/*
 * A list of IntegrationPackageParams with the XmlSerializer root element
 * IntegrationPackagesParams, spelled with the plural Packages.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRootAttribute(ElementName = "IntegrationPackagesParams")]
	public class IntegrationPackagesParams : System.Collections.Generic.List<IntegrationPackageParams>
	{
	}
}
