/*
 * A list of UserActionRecordItem entries that XmlSerializer writes under a root named
 * UserActionRecord; it adds no members to List<T>.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "UserActionRecord")]
	public class UserActionRecord : System.Collections.Generic.List<UserActionRecordItem>
	{
		public UserActionRecord()
		{
		}
	}
}
