using System.Collections.Generic;
using System.Xml.Serialization;
using System;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// This class is used for selecting the Section object.
	/// </summary>
	public class SectionParams : DIData
	{
		/// <summary>
		/// Selection criteria for Section. It carries AbsEntry, Code and Description but not ECode.
		/// </summary>
		private System.Int64 AbsEntryField;
		private System.String CodeField;
		private System.String DescriptionField;
		#region Properties
		/// <summary>
		/// AbsEntry
		///
		/// </summary>
		public System.Int64 AbsEntry
		{ 
 			get { return this.AbsEntryField; }
			// Each assignment registers the field, so criteria are limited to the properties
			// actually set.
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
			// Description is a plain string criterion, and null is accepted and registered.
			set { RegisterChangedField("Description");this.DescriptionField = value; }
		 }
		#endregion
	}
	/// <summary>
	/// The collection is used for serializing the Section object.
	/// </summary>
	[XmlRoot(ElementName = "SectionsParams")]
	public class SectionsParams : List<SectionParams>
	{
	}
}
