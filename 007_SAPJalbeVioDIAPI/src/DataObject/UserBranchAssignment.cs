/*
 * Groups UserBranchAssignmentItem entries as a List<T> whose XmlSerializer root element is
 * UserBranchAssignment; duplicates and null entries are not blocked.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "UserBranchAssignment")]
	public class UserBranchAssignment : System.Collections.Generic.List<UserBranchAssignmentItem>
	{
		public UserBranchAssignment()
		{
		}
	}
}
