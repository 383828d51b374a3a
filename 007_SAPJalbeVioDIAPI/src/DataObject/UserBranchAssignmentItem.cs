/*
 * Pairs a UserCode string with a numeric BPLID, and each setter records its property name through
 * RegisterChangedField before storing. BPLID reads 0 and UserCode null until they are set.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UserBranchAssignmentItem : DIData
	{
		public UserBranchAssignmentItem()
		{
		}

		private string UserCodeField;

		public string UserCode 
		{ 
			get
			{
				return UserCodeField;
			}
			set
			{
				RegisterChangedField("UserCode");
				UserCodeField = value;
			}
		}

		private long BPLIDField;

		public long BPLID 
		{ 
			get
			{
				return BPLIDField;
			}
			set
			{
				RegisterChangedField("BPLID");
				BPLIDField = value;
			}
		}

	}
}
