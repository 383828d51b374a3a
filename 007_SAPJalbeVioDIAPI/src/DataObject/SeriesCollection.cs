using System.Collections.Generic;
using System.Xml.Serialization;
using System;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// The collection is used for serializing the SeriesLine object.
	/// </summary>
	[XmlRoot(ElementName = "SeriesLines")]
	public class SeriesLines : List<SeriesLine>
	{
	}
	/// <summary>
	/// This class is used for selecting the Series object.
	/// </summary>
	public class SeriesParams : DIData
	{
		/// <summary>
		/// The only key for selecting a Series is this Int64. It defaults to 0, and 0 counts as a
		/// criterion only once it has been assigned.
		/// </summary>
		private System.Int64 SeriesField;
		#region Properties
		/// <summary>
		/// Series
		///
		/// </summary>
		public System.Int64 Series
		{ 
 			get { return this.SeriesField; }
			// Registered as "Series", which differs from the name registered by the Series record.
			set { RegisterChangedField("Series");this.SeriesField = value; }
		 }
		#endregion
	}
	/// <summary>
	/// The collection is used for serializing the Series object.
	/// </summary>
	[XmlRoot(ElementName = "SeriesCollection")]
	public class SeriesCollection : List<Series>
	{
	}
}
