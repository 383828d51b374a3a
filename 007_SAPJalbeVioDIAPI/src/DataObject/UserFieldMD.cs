/*
 * Describes one user-defined field: name, data Type and SubType, Size and EditSize, description,
 * linked table or UDO, default value, owning table, numeric FieldID, Mandatory flag and a list of
 * allowed values. Each setter records its name with RegisterChangedField and then stores the
 * value. An unset instance has Type db_Alpha, SubType st_None and Mandatory tNO. Its sizes and id
 * are zero, and its strings and ValidValuesMD are null.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UserFieldMD : DIData
	{
		public UserFieldMD()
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

		/// <summary>
		/// Size and EditSize are separate longs, and no relation between them is enforced here, so
		/// either can change without the other.
		/// </summary>
		private long SizeField;

		public long Size 
		{ 
			get
			{
				return SizeField;
			}
			set
			{
				RegisterChangedField("Size");
				SizeField = value;
			}
		}

		private string DescriptionField;

		public string Description 
		{ 
			get
			{
				return DescriptionField;
			}
			set
			{
				RegisterChangedField("Description");
				DescriptionField = value;
			}
		}

		private SubTypeType SubTypeField;

		public SubTypeType SubType 
		{ 
			get
			{
				return SubTypeField;
			}
			set
			{
				RegisterChangedField("SubType");
				SubTypeField = value;
			}
		}

		private string LinkedTableField;

		public string LinkedTable 
		{ 
			get
			{
				return LinkedTableField;
			}
			set
			{
				RegisterChangedField("LinkedTable");
				LinkedTableField = value;
			}
		}

		private string DefaultValueField;

		public string DefaultValue 
		{ 
			get
			{
				return DefaultValueField;
			}
			set
			{
				RegisterChangedField("DefaultValue");
				DefaultValueField = value;
			}
		}

		private string TableNameField;

		public string TableName 
		{ 
			get
			{
				return TableNameField;
			}
			set
			{
				RegisterChangedField("TableName");
				TableNameField = value;
			}
		}

		private long FieldIDField;

		public long FieldID 
		{ 
			get
			{
				return FieldIDField;
			}
			set
			{
				RegisterChangedField("FieldID");
				FieldIDField = value;
			}
		}

		private long EditSizeField;

		public long EditSize 
		{ 
			get
			{
				return EditSizeField;
			}
			set
			{
				RegisterChangedField("EditSize");
				EditSizeField = value;
			}
		}

		private MandatoryType MandatoryField;

		public MandatoryType Mandatory 
		{ 
			get
			{
				return MandatoryField;
			}
			set
			{
				RegisterChangedField("Mandatory");
				MandatoryField = value;
			}
		}

		private string LinkedUDOField;

		public string LinkedUDO 
		{ 
			get
			{
				return LinkedUDOField;
			}
			set
			{
				RegisterChangedField("LinkedUDO");
				LinkedUDOField = value;
			}
		}

		/// <summary>
		/// Only assigning the list is registered; entries added to an assigned ValidValuesMD
		/// afterwards do not pass through this setter.
		/// </summary>
		private ValidValuesMD ValidValuesMDField;

		public ValidValuesMD ValidValuesMD 
		{ 
			get
			{
				return ValidValuesMDField;
			}
			set
			{
				RegisterChangedField("ValidValuesMD");
				ValidValuesMDField = value;
			}
		}


		#region Enums

		public enum MandatoryType 
		{
			tNO,
			tYES
		}

		/// <summary>
		/// st_None is 0 and the members count up to st_Image at 11. SubType is not tied to Type
		/// here, so any pairing, such as db_Date with st_Price, is stored.
		/// </summary>
		public enum SubTypeType 
		{
			st_None,
			st_Address,
			st_Phone,
			st_Time,
			st_Rate,
			st_Sum,
			st_Price,
			st_Quantity,
			st_Percentage,
			st_Measurement,
			st_Link,
			st_Image
		}

		/// <summary>
		/// db_Alpha is 0, db_Memo 1, db_Numeric 2, db_Date 3 and db_Float 4, so an unset Type reads
		/// db_Alpha.
		/// </summary>
		public enum TypeType 
		{
			db_Alpha,
			db_Memo,
			db_Numeric,
			db_Date,
			db_Float
		}

		#endregion
	}
}
