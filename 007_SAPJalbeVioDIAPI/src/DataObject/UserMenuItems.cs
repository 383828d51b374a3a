/*
 * A list of UserMenuItem entries with XmlSerializer root element UserMenuItems; it adds nothing to
 * List<T>, so items keep insertion order.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "UserMenuItems")]
	public class UserMenuItems : System.Collections.Generic.List<UserMenuItem>
	{
		public UserMenuItems()
		{
		}
	}
}
