/*
 * Holds one line of a numbering series: the series number it refers to, a prefix, and first, next
 * and last numbers; each setter registers its property name before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	#region enums
	#endregion

	#region class
	public class SeriesLine : DIData
	{
		private System.Int64 SeriesField;
		private System.String PrefixField;
		/// <summary>
		/// FirstNum, NextNum and LastNum are stored independently and all start at 0, so this class
		/// keeps no order among them.
		/// </summary>
		private System.Int64 FirstNumField;
		private System.Int64 NextNumField;
		private System.Int64 LastNumField;
		#region Properties
		/// <summary>
		/// Series
		///
		/// </summary>
		public System.Int64 Series
		{ 
 			get { return this.SeriesField; }
			set { RegisterChangedField("Series");this.SeriesField = value; }
		 }
		/// <summary>
		/// Prefix
		///
		/// </summary>
		public System.String Prefix
		{ 
 			get { return this.PrefixField; }
			set { RegisterChangedField("Prefix");this.PrefixField = value; }
		 }
		/// <summary>
		/// FirstNum
		///
		/// </summary>
		public System.Int64 FirstNum
		{ 
 			get { return this.FirstNumField; }
			set { RegisterChangedField("FirstNum");this.FirstNumField = value; }
		 }
		/// <summary>
		/// NextNum
		///
		/// </summary>
		public System.Int64 NextNum
		{ 
 			get { return this.NextNumField; }
			set { RegisterChangedField("NextNum");this.NextNumField = value; }
		 }
		/// <summary>
		/// LastNum
		///
		/// </summary>
		public System.Int64 LastNum
		{ 
 			get { return this.LastNumField; }
			set { RegisterChangedField("LastNum");this.LastNumField = value; }
		 }
		#endregion
	}
	#endregion
}
