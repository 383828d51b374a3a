/*
 * Holds one permission entry: a numeric UserCode, a PermissionID string and a Permission level,
 * plus the UserFields supplied by the base. Each setter records its property name and then stores
 * the value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UserPermissionItem : DIData
	{
		public UserPermissionItem()
		{
		}

		/// <summary>
		/// UserCode is a long here, while User, UserActionRecordItem and UserBranchAssignmentItem
		/// declare UserCode as string, so values need converting when copied between them.
		/// </summary>
		private long UserCodeField;

		public long UserCode 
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

		private string PermissionIDField;

		public string PermissionID 
		{ 
			get
			{
				return PermissionIDField;
			}
			set
			{
				RegisterChangedField("PermissionID");
				PermissionIDField = value;
			}
		}

		private PermissionType PermissionField;

		public PermissionType Permission 
		{ 
			get
			{
				return PermissionField;
			}
			set
			{
				RegisterChangedField("Permission");
				PermissionField = value;
			}
		}

        #region Child Collections

	
        // Accessing child UserFields collection using LazyGetFields()
        public UserFields UserFields
		{
			get 
			{
				return LazyGetFields();
			}
		}

		#endregion

		#region Enums

		/// <summary>
		/// boper_Full is 0 and boper_Undefined is 4, so an unset Permission reads boper_Full rather
		/// than boper_Undefined.
		/// </summary>
		public enum PermissionType 
		{
			boper_Full,
			boper_ReadOnly,
			boper_None,
			boper_Various,
			boper_Undefined
		}

		#endregion
	}
}
