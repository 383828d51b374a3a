/*
 * Holds one user menu entry: name, position, item Type, a linked object type and key, linked form
 * menu id and number, and a report path. Each setter records its property name through
 * RegisterChangedField and then stores the value.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UserMenuItem : DIData
	{
		public UserMenuItem()
		{
		}

		private string NameField;

		public string Name 
		{ 
			get
			{
				return NameField;
			}
			set
			{
				RegisterChangedField("Name");
				NameField = value;
			}
		}

		/// <summary>
		/// Position is a long with no bounds check, and nothing here keeps positions unique across
		/// the items of a UserMenuItems list.
		/// </summary>
		private long PositionField;

		public long Position 
		{ 
			get
			{
				return PositionField;
			}
			set
			{
				RegisterChangedField("Position");
				PositionField = value;
			}
		}

		private TypeType TypeField;

		public TypeType Type 
		{ 
			get
			{
				return TypeField;
			}
			set
			{
				RegisterChangedField("Type");
				TypeField = value;
			}
		}

		private string LinkedObjTypeField;

		public string LinkedObjType 
		{ 
			get
			{
				return LinkedObjTypeField;
			}
			set
			{
				RegisterChangedField("LinkedObjType");
				LinkedObjTypeField = value;
			}
		}

		private string LinkedObjKeyField;

		public string LinkedObjKey 
		{ 
			get
			{
				return LinkedObjKeyField;
			}
			set
			{
				RegisterChangedField("LinkedObjKey");
				LinkedObjKeyField = value;
			}
		}

		private long LinkedFormMenuIDField;

		public long LinkedFormMenuID 
		{ 
			get
			{
				return LinkedFormMenuIDField;
			}
			set
			{
				RegisterChangedField("LinkedFormMenuID");
				LinkedFormMenuIDField = value;
			}
		}

		private long LinkedFormNumField;

		public long LinkedFormNum 
		{ 
			get
			{
				return LinkedFormNumField;
			}
			set
			{
				RegisterChangedField("LinkedFormNum");
				LinkedFormNumField = value;
			}
		}

		private string ReportPathField;

		public string ReportPath 
		{ 
			get
			{
				return ReportPathField;
			}
			set
			{
				RegisterChangedField("ReportPath");
				ReportPathField = value;
			}
		}


		#region Enums

		/// <summary>
		/// umitForm is 0 and umitLink is 4, so an item whose Type was never set reads umitForm. The
		/// link and report properties can be set whatever Type holds.
		/// </summary>
		public enum TypeType 
		{
			umitForm,
			umitQuery,
			umitFolder,
			umitReport,
			umitLink
		}

		#endregion
	}
}
