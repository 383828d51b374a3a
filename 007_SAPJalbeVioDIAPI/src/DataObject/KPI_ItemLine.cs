/*
 * A flat record of a code, a line number, a name and thirty numbered double values, plus a list
 * type that serializes under its own root element. Every public setter first passes its own
 * property name as a string to the inherited RegisterChangedField and only then stores the value.
 * The base class is therefore told about each assignment, including one that writes the same value
 * again.
 */
using System;
using System.Collections.Generic;
using SAP.JalbeVio.DIAPI.DataObject;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    #region mode = Single
	/// <summary>
	/// No constructor or logic of its own: the strings start as null, and the line number and every
	/// value start at 0 until a setter runs. All change tracking is left to DIData.
	/// </summary>
	public class KPI_ItemLine : DIData
	{
		private string KPICodeField;
		/// <summary>
		/// The literal passed to RegisterChangedField is exactly the property name. The compiler
		/// does not tie the two together, so renaming the property means changing the string as
		/// well, or the base class is handed a name that no longer matches.
		/// </summary>
		public  string KPICode 
	    { 
			get { return KPICodeField; } 
			set { RegisterChangedField("KPICode");  KPICodeField= value; } 
		}
		private long KPILineNumberField;
		/// <summary>
		/// Held as a 64-bit long, like the other numeric identifiers in these data objects, so
		/// values above the int range are kept without loss.
		/// </summary>
		public  long KPILineNumber 
	    { 
			get { return KPILineNumberField; } 
			set { RegisterChangedField("KPILineNumber");  KPILineNumberField= value; } 
		}
		private string KPINameField;
		public  string KPIName 
	    { 
			get { return KPINameField; } 
			set { RegisterChangedField("KPIName");  KPINameField= value; } 
		}
		private double KPIValue1Field;
		/// <summary>
		/// The thirty values share one shape and differ only in the number in their name. There is
		/// no indexer or array behind them, so code that walks them by position has to name each
		/// property or build the name, for example "KPIValue" plus 7 to reach KPIValue7.
		/// </summary>
		public  double KPIValue1 
	    { 
			get { return KPIValue1Field; } 
			set { RegisterChangedField("KPIValue1");  KPIValue1Field= value; } 
		}
		private double KPIValue2Field;
		public  double KPIValue2 
	    { 
			get { return KPIValue2Field; } 
			set { RegisterChangedField("KPIValue2");  KPIValue2Field= value; } 
		}
		private double KPIValue3Field;
		public  double KPIValue3 
	    { 
			get { return KPIValue3Field; } 
			set { RegisterChangedField("KPIValue3");  KPIValue3Field= value; } 
		}
		private double KPIValue4Field;
		/// <summary>
		/// Setting a value to 0 still calls RegisterChangedField. The setter never compares the
		/// incoming value with the stored one or with the type's default.
		/// </summary>
		public  double KPIValue4 
	    { 
			get { return KPIValue4Field; } 
			set { RegisterChangedField("KPIValue4");  KPIValue4Field= value; } 
		}
		private double KPIValue5Field;
		public  double KPIValue5 
	    { 
			get { return KPIValue5Field; } 
			set { RegisterChangedField("KPIValue5");  KPIValue5Field= value; } 
		}
		private double KPIValue6Field;
		public  double KPIValue6 
	    { 
			get { return KPIValue6Field; } 
			set { RegisterChangedField("KPIValue6");  KPIValue6Field= value; } 
		}
		private double KPIValue7Field;
		public  double KPIValue7 
	    { 
			get { return KPIValue7Field; } 
			set { RegisterChangedField("KPIValue7");  KPIValue7Field= value; } 
		}
		private double KPIValue8Field;
		public  double KPIValue8 
	    { 
			get { return KPIValue8Field; } 
			set { RegisterChangedField("KPIValue8");  KPIValue8Field= value; } 
		}
		private double KPIValue9Field;
		public  double KPIValue9 
	    { 
			get { return KPIValue9Field; } 
			set { RegisterChangedField("KPIValue9");  KPIValue9Field= value; } 
		}
		private double KPIValue10Field;
		public  double KPIValue10 
	    { 
			get { return KPIValue10Field; } 
			set { RegisterChangedField("KPIValue10");  KPIValue10Field= value; } 
		}
		private double KPIValue11Field;
		public  double KPIValue11 
	    { 
			get { return KPIValue11Field; } 
			set { RegisterChangedField("KPIValue11");  KPIValue11Field= value; } 
		}
		private double KPIValue12Field;
		public  double KPIValue12 
	    { 
			get { return KPIValue12Field; } 
			set { RegisterChangedField("KPIValue12");  KPIValue12Field= value; } 
		}
		private double KPIValue13Field;
		public  double KPIValue13 
	    { 
			get { return KPIValue13Field; } 
			set { RegisterChangedField("KPIValue13");  KPIValue13Field= value; } 
		}
		private double KPIValue14Field;
		public  double KPIValue14 
	    { 
			get { return KPIValue14Field; } 
			set { RegisterChangedField("KPIValue14");  KPIValue14Field= value; } 
		}
		private double KPIValue15Field;
		public  double KPIValue15 
	    { 
			get { return KPIValue15Field; } 
			set { RegisterChangedField("KPIValue15");  KPIValue15Field= value; } 
		}
		private double KPIValue16Field;
		public  double KPIValue16 
	    { 
			get { return KPIValue16Field; } 
			set { RegisterChangedField("KPIValue16");  KPIValue16Field= value; } 
		}
		private double KPIValue17Field;
		public  double KPIValue17 
	    { 
			get { return KPIValue17Field; } 
			set { RegisterChangedField("KPIValue17");  KPIValue17Field= value; } 
		}
		private double KPIValue18Field;
		public  double KPIValue18 
	    { 
			get { return KPIValue18Field; } 
			set { RegisterChangedField("KPIValue18");  KPIValue18Field= value; } 
		}
		private double KPIValue19Field;
		public  double KPIValue19 
	    { 
			get { return KPIValue19Field; } 
			set { RegisterChangedField("KPIValue19");  KPIValue19Field= value; } 
		}
		private double KPIValue20Field;
		/// <summary>
		/// A double keeps about fifteen to seventeen significant decimal digits, so a value such as
		/// 0.1 is stored as the nearest binary fraction rather than exactly.
		/// </summary>
		public  double KPIValue20 
	    { 
			get { return KPIValue20Field; } 
			set { RegisterChangedField("KPIValue20");  KPIValue20Field= value; } 
		}
		private double KPIValue21Field;
		public  double KPIValue21 
	    { 
			get { return KPIValue21Field; } 
			set { RegisterChangedField("KPIValue21");  KPIValue21Field= value; } 
		}
		private double KPIValue22Field;
		public  double KPIValue22 
	    { 
			get { return KPIValue22Field; } 
			set { RegisterChangedField("KPIValue22");  KPIValue22Field= value; } 
		}
		private double KPIValue23Field;
		public  double KPIValue23 
	    { 
			get { return KPIValue23Field; } 
			set { RegisterChangedField("KPIValue23");  KPIValue23Field= value; } 
		}
		private double KPIValue24Field;
		public  double KPIValue24 
	    { 
			get { return KPIValue24Field; } 
			set { RegisterChangedField("KPIValue24");  KPIValue24Field= value; } 
		}
		private double KPIValue25Field;
		public  double KPIValue25 
	    { 
			get { return KPIValue25Field; } 
			set { RegisterChangedField("KPIValue25");  KPIValue25Field= value; } 
		}
		private double KPIValue26Field;
		public  double KPIValue26 
	    { 
			get { return KPIValue26Field; } 
			set { RegisterChangedField("KPIValue26");  KPIValue26Field= value; } 
		}
		private double KPIValue27Field;
		public  double KPIValue27 
	    { 
			get { return KPIValue27Field; } 
			set { RegisterChangedField("KPIValue27");  KPIValue27Field= value; } 
		}
		private double KPIValue28Field;
		public  double KPIValue28 
	    { 
			get { return KPIValue28Field; } 
			set { RegisterChangedField("KPIValue28");  KPIValue28Field= value; } 
		}
		private double KPIValue29Field;
		public  double KPIValue29 
	    { 
			get { return KPIValue29Field; } 
			set { RegisterChangedField("KPIValue29");  KPIValue29Field= value; } 
		}
		private double KPIValue30Field;
		/// <summary>
		/// Last of the numbered values. Adding a thirty-first means a new backing field and a new
		/// property in the same pattern, with a matching name string passed to
		/// RegisterChangedField.
		/// </summary>
		public  double KPIValue30 
	    { 
			get { return KPIValue30Field; } 
			set { RegisterChangedField("KPIValue30");  KPIValue30Field= value; } 
		}
	}
    #endregion
    #region mode = List
	/// <summary>
	/// XmlSerializer uses this name for the root element when a KPI_ItemLines instance is
	/// serialized on its own. The list type adds no members beyond those of List.
	/// </summary>
	[XmlRoot(ElementName="KPI_ItemLines")]
	public class KPI_ItemLines :List<KPI_ItemLine> {}
    #endregion
}
