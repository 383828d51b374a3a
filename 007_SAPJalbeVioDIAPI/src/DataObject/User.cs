/*
 * Describes one user account: keys and codes, contact strings, branch and department numbers,
 * discount and cash limits, last login, logout and password-change stamps kept as strings, and
 * three child lists for permissions, action records and branch assignments. Each setter hands its
 * own property name to RegisterChangedField on DIData and then stores the value without checking
 * it. A new User has zero numbers, null strings and null child lists. Each tNO/tYES enum starts at
 * tNO, and Group starts at ug_Regular.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class User : DIData
	{
		public User()
		{
		}

		private long InternalKeyField;

		public long InternalKey 
		{ 
			get
			{
				return InternalKeyField;
			}
			set
			{
				// Every setter here follows the same two-step order of registering the name and
				// then storing, and the registered name always matches the property name.
				RegisterChangedField("InternalKey");
				InternalKeyField = value;
			}
		}

		private string UserPasswordField;

		public string UserPassword 
		{ 
			get
			{
				return UserPasswordField;
			}
			set
			{
				RegisterChangedField("UserPassword");
				UserPasswordField = value;
			}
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

		private string UserNameField;

		public string UserName 
		{ 
			get
			{
				return UserNameField;
			}
			set
			{
				RegisterChangedField("UserName");
				UserNameField = value;
			}
		}

		private SuperuserType SuperuserField;

		public SuperuserType Superuser 
		{ 
			get
			{
				return SuperuserField;
			}
			set
			{
				RegisterChangedField("Superuser");
				SuperuserField = value;
			}
		}

		private string eMailField;

		public string eMail 
		{ 
			get
			{
				return eMailField;
			}
			set
			{
				RegisterChangedField("eMail");
				eMailField = value;
			}
		}

		private string MobilePhoneNumberField;

		public string MobilePhoneNumber 
		{ 
			get
			{
				return MobilePhoneNumberField;
			}
			set
			{
				RegisterChangedField("MobilePhoneNumber");
				MobilePhoneNumberField = value;
			}
		}

		private string DefaultsField;

		public string Defaults 
		{ 
			get
			{
				return DefaultsField;
			}
			set
			{
				RegisterChangedField("Defaults");
				DefaultsField = value;
			}
		}

		private string FaxNumberField;

		public string FaxNumber 
		{ 
			get
			{
				return FaxNumberField;
			}
			set
			{
				RegisterChangedField("FaxNumber");
				FaxNumberField = value;
			}
		}

		private long BranchField;

		public long Branch 
		{ 
			get
			{
				return BranchField;
			}
			set
			{
				RegisterChangedField("Branch");
				BranchField = value;
			}
		}

		private long DepartmentField;

		public long Department 
		{ 
			get
			{
				return DepartmentField;
			}
			set
			{
				RegisterChangedField("Department");
				DepartmentField = value;
			}
		}

		private LockedType LockedField;

		public LockedType Locked 
		{ 
			get
			{
				return LockedField;
			}
			set
			{
				RegisterChangedField("Locked");
				LockedField = value;
			}
		}

		private GroupType GroupField;

		public GroupType Group 
		{ 
			get
			{
				return GroupField;
			}
			set
			{
				RegisterChangedField("Group");
				GroupField = value;
			}
		}

		/// <summary>
		/// The three MaxDiscount doubles accept any value, including negative, above 100 or NaN,
		/// because the setters store without a range check.
		/// </summary>
		private double MaxDiscountGeneralField;

		public double MaxDiscountGeneral 
		{ 
			get
			{
				return MaxDiscountGeneralField;
			}
			set
			{
				RegisterChangedField("MaxDiscountGeneral");
				MaxDiscountGeneralField = value;
			}
		}

		private double MaxDiscountSalesField;

		public double MaxDiscountSales 
		{ 
			get
			{
				return MaxDiscountSalesField;
			}
			set
			{
				RegisterChangedField("MaxDiscountSales");
				MaxDiscountSalesField = value;
			}
		}

		private double MaxDiscountPurchaseField;

		public double MaxDiscountPurchase 
		{ 
			get
			{
				return MaxDiscountPurchaseField;
			}
			set
			{
				RegisterChangedField("MaxDiscountPurchase");
				MaxDiscountPurchaseField = value;
			}
		}

		/// <summary>
		/// CashLimit is its own tNO/tYES switch, and MaxCashAmtForIncmngPayts is held and recorded
		/// separately, so setting one leaves the other as it was.
		/// </summary>
		private CashLimitType CashLimitField;

		public CashLimitType CashLimit 
		{ 
			get
			{
				return CashLimitField;
			}
			set
			{
				RegisterChangedField("CashLimit");
				CashLimitField = value;
			}
		}

		private double MaxCashAmtForIncmngPaytsField;

		public double MaxCashAmtForIncmngPayts 
		{ 
			get
			{
				return MaxCashAmtForIncmngPaytsField;
			}
			set
			{
				RegisterChangedField("MaxCashAmtForIncmngPayts");
				MaxCashAmtForIncmngPaytsField = value;
			}
		}

		/// <summary>
		/// The dates and times are strings, so nothing is parsed or format-checked on set and the
		/// text is stored as given.
		/// </summary>
		private string LastLogoutDateField;

		public string LastLogoutDate 
		{ 
			get
			{
				return LastLogoutDateField;
			}
			set
			{
				RegisterChangedField("LastLogoutDate");
				LastLogoutDateField = value;
			}
		}

		private string LastLoginTimeField;

		public string LastLoginTime 
		{ 
			get
			{
				return LastLoginTimeField;
			}
			set
			{
				RegisterChangedField("LastLoginTime");
				LastLoginTimeField = value;
			}
		}

		private string LastLogoutTimeField;

		public string LastLogoutTime 
		{ 
			get
			{
				return LastLogoutTimeField;
			}
			set
			{
				RegisterChangedField("LastLogoutTime");
				LastLogoutTimeField = value;
			}
		}

		private string LastPasswordChangeTimeField;

		public string LastPasswordChangeTime 
		{ 
			get
			{
				return LastPasswordChangeTimeField;
			}
			set
			{
				RegisterChangedField("LastPasswordChangeTime");
				LastPasswordChangeTimeField = value;
			}
		}

		private string LastPasswordChangedByField;

		public string LastPasswordChangedBy 
		{ 
			get
			{
				return LastPasswordChangedByField;
			}
			set
			{
				RegisterChangedField("LastPasswordChangedBy");
				LastPasswordChangedByField = value;
			}
		}

		/// <summary>
		/// Assigning a list registers the name once; later Add or Remove calls on that same list go
		/// straight to List&lt;T&gt; and do not pass through this setter.
		/// </summary>
		private UserPermission UserPermissionField;

		public UserPermission UserPermission 
		{ 
			get
			{
				return UserPermissionField;
			}
			set
			{
				RegisterChangedField("UserPermission");
				UserPermissionField = value;
			}
		}

		private UserActionRecord UserActionRecordField;

		public UserActionRecord UserActionRecord 
		{ 
			get
			{
				return UserActionRecordField;
			}
			set
			{
				RegisterChangedField("UserActionRecord");
				UserActionRecordField = value;
			}
		}

		private UserBranchAssignment UserBranchAssignmentField;

		public UserBranchAssignment UserBranchAssignment 
		{ 
			get
			{
				return UserBranchAssignmentField;
			}
			set
			{
				RegisterChangedField("UserBranchAssignment");
				UserBranchAssignmentField = value;
			}
		}

        #region Child Collections

	
        // Accessing child UserFields collection using LazyGetFields()
        public UserFields UserFields
		{
			// There is no setter, and each read calls LazyGetFields on the base instead of a field
			// in this class.
			get 
			{
				return LazyGetFields();
			}
		}

		#endregion

		#region Enums

		/// <summary>
		/// Each tNO/tYES enum here gives 0 to tNO and 1 to tYES. The four are separate types, so a
		/// value of one cannot be assigned to another without a cast.
		/// </summary>
		public enum CashLimitType 
		{
			tNO,
			tYES
		}

		/// <summary>
		/// ug_Regular is 0 and ug_Deleted is 1, so Group reads ug_Regular until it is set.
		/// </summary>
		public enum GroupType 
		{
			ug_Regular,
			ug_Deleted
		}

		public enum LockedType 
		{
			tNO,
			tYES
		}

		public enum SuperuserType 
		{
			tNO,
			tYES
		}

		#endregion
	}
}
