/*
 * Describes a report type on top of DIData: a type code and name, a default layout, an add-on name
 * and form type, and a menu ID, all held as strings. Each setter reports its property name to
 * RegisterChangedField before storing the value. Nothing is validated.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class ReportType : SAP.JalbeVio.DIAPI.DataObject.DIData
	{
		
		private string TypeCodeField;
		
		private string TypeNameField;
		
		/// <summary>
		/// DefaultReportLayout is a free string. The class does not check it against any layout
		/// code, and it stays null until assigned.
		/// </summary>
		private string DefaultReportLayoutField;
		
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
		
		public string DefaultReportLayout
		{
			get { return  DefaultReportLayoutField; }
			set
			{
				RegisterChangedField("DefaultReportLayout");
				DefaultReportLayoutField = value;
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
