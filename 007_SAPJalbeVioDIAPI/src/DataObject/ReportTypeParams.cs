/*
 * Has the same string properties as ReportType except DefaultReportLayout: type code and name,
 * add-on name and form type, and menu ID. Each setter reports its property name to
 * RegisterChangedField before storing the value, and nothing is validated.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class ReportTypeParams : SAP.JalbeVio.DIAPI.DataObject.DIData
	{
		
		private string TypeCodeField;
		
		private string TypeNameField;
		
		private string AddonNameField;
		
		private string AddonFormTypeField;
		
		private string MenuIDField;
		
		public string TypeCode
		{
			get { return  TypeCodeField; }
			set
			{
				RegisterChangedField("TypeCode");
				TypeCodeField = value;
			}
		}
		
		public string TypeName
		{
			get { return  TypeNameField; }
			set
			{
				RegisterChangedField("TypeName");
				TypeNameField = value;
			}
		}
		
		public string AddonName
		{
			get { return  AddonNameField; }
			set
			{
				RegisterChangedField("AddonName");
				AddonNameField = value;
			}
		}
		
		public string AddonFormType
		{
			get { return  AddonFormTypeField; }
			set
			{
				RegisterChangedField("AddonFormType");
				AddonFormTypeField = value;
			}
		}
		
		public string MenuID
		{
			get { return  MenuIDField; }
			set
			{
				RegisterChangedField("MenuID");
				MenuIDField = value;
			}
		}
	}
}
