/*
 * Holds one allowed value for a user-defined field as a Value string and its Description. Each set
 * is recorded by name before storing, both read null until set, and ValidValuesMD lists these
 * entries.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class ValidValueMD : DIData
	{
		public ValidValueMD()
		{
		}

		private string ValueField;

		public string Value 
		{ 
			get
			{
				return ValueField;
			}
			set
			{
				RegisterChangedField("Value");
				ValueField = value;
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
	}
}
