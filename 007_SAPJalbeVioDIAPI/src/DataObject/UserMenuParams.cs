/*
 * Carries only a numeric UserID, which is recorded through RegisterChangedField on set and reads 0
 * until assigned.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UserMenuParams : DIData
	{
		public UserMenuParams()
		{
		}

		private long UserIDField;

		public long UserID 
		{ 
			get
			{
				return UserIDField;
			}
			set
			{
				RegisterChangedField("UserID");
				UserIDField = value;
			}
		}
	}
}
