/*
 * Identifies a user-defined field by TableName and numeric FieldID, the same pair UserFieldMD
 * carries. UserFieldMDParamsCollection lists such keys under an XmlSerializer root named
 * UserFieldMDParamsCollection. Each setter records its property name before storing the value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UserFieldMDParams : DIData
	{
		public UserFieldMDParams()
		{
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
	}

	[System.Xml.Serialization.XmlRootAttribute(ElementName = "UserFieldMDParamsCollection")]
	public class UserFieldMDParamsCollection : System.Collections.Generic.List<UserFieldMDParams>
	{
		public UserFieldMDParamsCollection()
		{
		}
	}
}
