/*
 * A list of GLAccount items that XmlSerializer reads and writes under a GLAccounts root element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRootAttribute(ElementName = "GLAccounts")]
	public class GLAccounts : System.Collections.Generic.List<GLAccount>
	{
	}
}
