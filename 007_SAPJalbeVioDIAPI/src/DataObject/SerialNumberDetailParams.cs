using System.Xml.Serialization;
using System;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// This class is used for selecting the SerialNumberDetail object.
	/// </summary>
	public class SerialNumberDetailParams : DIData
	{
		/// <summary>
		/// DocEntry is the only selection key for SerialNumberDetail, and it defaults to 0 when
		/// unassigned.
		/// </summary>
		private System.Int64 DocEntryField;
		#region Properties
		/// <summary>
		/// DocEntry
		///
		/// </summary>
		public System.Int64 DocEntry
		{ 
 			get { return this.DocEntryField; }
			// Setting DocEntry to 0 still registers it, which is how an explicit zero is told
			// apart from an unset key.
			set { RegisterChangedField("DocEntry");this.DocEntryField = value; }
		 }
		#endregion
	}
}
