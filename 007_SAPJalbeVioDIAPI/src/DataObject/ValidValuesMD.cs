/*
 * A list of ValidValueMD entries with XmlSerializer root element ValidValuesMD; duplicate Value
 * strings are not blocked.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "ValidValuesMD")]
	public class ValidValuesMD : System.Collections.Generic.List<ValidValueMD>
	{
		public ValidValuesMD()
		{
		}
	}
}
