/*
 * A list of IndividualCounter items whose XmlSerializer root element is named IndividualCounters.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRootAttribute(ElementName = "IndividualCounters")]
	public class IndividualCounters : System.Collections.Generic.List<IndividualCounter>
	{
	}
}
