/*
 * Holds one section record with an integer AbsEntry and three strings, Code, Description and
 * ECode; each setter passes its property name to RegisterChangedField and then stores the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	#region enums
	#endregion

	#region class
	public class Section : DIData
	{
		/// <summary>
		/// AbsEntry is 0 until assigned, so this field cannot distinguish a new Section from one
		/// explicitly set to 0.
		/// </summary>
		private System.Int64 AbsEntryField;
		private System.String CodeField;
		private System.String DescriptionField;
		private System.String ECodeField;
		#region Properties
		/// <summary>
		/// AbsEntry
		///
		/// </summary>
		public System.Int64 AbsEntry
		{ 
 			get { return this.AbsEntryField; }
			set { RegisterChangedField("AbsEntry");this.AbsEntryField = value; }
		 }
		/// <summary>
		/// Code
		///
		/// </summary>
		public System.String Code
		{ 
 			get { return this.CodeField; }
			set { RegisterChangedField("Code");this.CodeField = value; }
		 }
		/// <summary>
		/// Description
		///
		/// </summary>
		public System.String Description
		{ 
 			get { return this.DescriptionField; }
			set { RegisterChangedField("Description");this.DescriptionField = value; }
		 }
		/// <summary>
		/// ECode
		///
		/// </summary>
		public System.String ECode
		{ 
 			get { return this.ECodeField; }
			set { RegisterChangedField("ECode");this.ECodeField = value; }
		 }
		#endregion
	}
	#endregion
}
