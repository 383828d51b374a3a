/*
 * Carries a layout's code, name and category on top of DIData. Each setter reports its property
 * name to RegisterChangedField before storing the value, and nothing is validated.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class ReportLayoutParams : SAP.JalbeVio.DIAPI.DataObject.DIData
	{
		
		private string LayoutCodeField;
		
		private string LayoutNameField;
		
		private CategoryType CategoryField;

		/// <summary>
		/// The members count from 0 in declaration order, so a Category that was never set reads
		/// rlcPLD.
		/// </summary>
		public enum CategoryType
		{
			/// <summary>
			/// 0
			/// </summary>
			rlcPLD,
			
			/// <summary>
			/// 1
			/// </summary>
			rlcCrystal,
			
			/// <summary>
			/// 2
			/// </summary>
			rlcLegalList,
			
			/// <summary>
			/// 3
			/// </summary>
			rlcUserDefinedType,
		}
		
		
		public string LayoutCode
		{
			get { return  LayoutCodeField; }
			set
			{
				RegisterChangedField("LayoutCode");
				LayoutCodeField = value;
			}
		}
		
		public string LayoutName
		{
			get { return  LayoutNameField; }
			set
			{
				RegisterChangedField("LayoutName");
				LayoutNameField = value;
			}
		}
		
		public CategoryType Category
		{
			get { return  CategoryField; }
			set
			{
				RegisterChangedField("Category");
				CategoryField = value;
			}
		}
	}
}
