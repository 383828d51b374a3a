/*
 * Carries a user name, the license kind to act on and whether to assign or remove it. Each setter
 * records its property name through RegisterChangedField before storing the value. With nothing
 * set, UserName is null and the two enums hold their zero members, lkIdirect and ultAssign.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UpdateUserLicenseParams : DIData
	{
		public UpdateUserLicenseParams()
		{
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

		private LicenseTypeType LicenseTypeField;

		public LicenseTypeType LicenseType 
		{ 
			get
			{
				return LicenseTypeField;
			}
			set
			{
				RegisterChangedField("LicenseType");
				LicenseTypeField = value;
			}
		}

		private LicenseUpdateTypeType LicenseUpdateTypeField;

		public LicenseUpdateTypeType LicenseUpdateType 
		{ 
			get
			{
				return LicenseUpdateTypeField;
			}
			set
			{
				RegisterChangedField("LicenseUpdateType");
				LicenseUpdateTypeField = value;
			}
		}


		#region Enums

		public enum LicenseTypeType 
		{
			lkIdirect,
			lkSOAIndirect,
			lkSOA,
			lkB1iIndirect,
			lkB1i
		}

		/// <summary>
		/// ultAssign is 0 and ultRemove is 1, so an unset LicenseUpdateType reads ultAssign.
		/// </summary>
		public enum LicenseUpdateTypeType 
		{
			ultAssign,
			ultRemove
		}

		#endregion
	}
}
