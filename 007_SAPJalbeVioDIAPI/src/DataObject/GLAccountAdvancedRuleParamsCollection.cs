/*
 * A list of GLAccountAdvancedRuleParams whose XmlSerializer root element is named
 * GLAccountAdvancedRuleParamsCollection.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRootAttribute(ElementName = "GLAccountAdvancedRuleParamsCollection")]
	public class GLAccountAdvancedRuleParamsCollection : System.Collections.Generic.List<GLAccountAdvancedRuleParams>
	{
	}
}
