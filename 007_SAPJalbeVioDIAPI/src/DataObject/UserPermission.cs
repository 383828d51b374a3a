/*
 * A list of UserPermissionItem entries that XmlSerializer writes under a root named
 * UserPermission; it adds nothing to List<T>.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "UserPermission")]
	public class UserPermission : System.Collections.Generic.List<UserPermissionItem>
	{
		public UserPermission()
		{
		}
	}
}
