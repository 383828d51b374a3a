/*
 * Holds one serial number entry: manufacturer and internal serial numbers, several dates,
 * location, notes and batch ID as strings, plus a system serial number, a base line number and a
 * quantity. Every setter passes the property's name to RegisterChangedField before storing the
 * value, and getters just return the field. Nothing here links the entry to a line or checks the
 * values.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	#region enums
	#endregion

	#region class
	public class SerialNumber : DIData
	{
		private System.String ManufacturerSerialNumberField;
		private System.String InternalSerialNumberField;
		/// <summary>
		/// All five date fields are plain strings, and no parsing or format check happens here, so
		/// whatever text is assigned, including an empty string or null, is kept as is.
		/// </summary>
		private System.String ExpiryDateField;
		private System.String ManufactureDateField;
		private System.String ReceptionDateField;
		/// <summary>
		/// WarrantyStart and WarrantyEnd are set independently, and no setter requires the start to
		/// come before the end.
		/// </summary>
		private System.String WarrantyStartField;
		private System.String WarrantyEndField;
		private System.String LocationField;
		private System.String NotesField;
		private System.String BatchIDField;
		private System.Int64 SystemSerialNumberField;
		private System.Int64 BaseLineNumberField;
		/// <summary>
		/// Quantity is a double, so fractional amounts such as 2.5 are kept; no setter rejects zero
		/// or negative quantities.
		/// </summary>
		private System.Double QuantityField;
		#region Properties
		/// <summary>
		/// ManufacturerSerialNumber
		///
		/// </summary>
		public System.String ManufacturerSerialNumber
		{ 
 			get { return this.ManufacturerSerialNumberField; }
			set { RegisterChangedField("ManufacturerSerialNumber");this.ManufacturerSerialNumberField = value; }
		 }
		/// <summary>
		/// InternalSerialNumber
		///
		/// </summary>
		public System.String InternalSerialNumber
		{ 
 			get { return this.InternalSerialNumberField; }
			set { RegisterChangedField("InternalSerialNumber");this.InternalSerialNumberField = value; }
		 }
		/// <summary>
		/// ExpiryDate
		///
		/// </summary>
		public System.String ExpiryDate
		{ 
 			get { return this.ExpiryDateField; }
			set { RegisterChangedField("ExpiryDate");this.ExpiryDateField = value; }
		 }
		/// <summary>
		/// ManufactureDate
		///
		/// </summary>
		public System.String ManufactureDate
		{ 
 			get { return this.ManufactureDateField; }
			set { RegisterChangedField("ManufactureDate");this.ManufactureDateField = value; }
		 }
		/// <summary>
		/// ReceptionDate
		///
		/// </summary>
		public System.String ReceptionDate
		{ 
 			get { return this.ReceptionDateField; }
			set { RegisterChangedField("ReceptionDate");this.ReceptionDateField = value; }
		 }
		/// <summary>
		/// WarrantyStart
		///
		/// </summary>
		public System.String WarrantyStart
		{ 
 			get { return this.WarrantyStartField; }
			set { RegisterChangedField("WarrantyStart");this.WarrantyStartField = value; }
		 }
		/// <summary>
		/// WarrantyEnd
		///
		/// </summary>
		public System.String WarrantyEnd
		{ 
 			get { return this.WarrantyEndField; }
			set { RegisterChangedField("WarrantyEnd");this.WarrantyEndField = value; }
		 }
		/// <summary>
		/// Location
		///
		/// </summary>
		public System.String Location
		{ 
 			get { return this.LocationField; }
			set { RegisterChangedField("Location");this.LocationField = value; }
		 }
		/// <summary>
		/// Notes
		///
		/// </summary>
		public System.String Notes
		{ 
 			get { return this.NotesField; }
			set { RegisterChangedField("Notes");this.NotesField = value; }
		 }
		/// <summary>
		/// BatchID
		///
		/// </summary>
		public System.String BatchID
		{ 
 			get { return this.BatchIDField; }
			set { RegisterChangedField("BatchID");this.BatchIDField = value; }
		 }
		/// <summary>
		/// SystemSerialNumber
		///
		/// </summary>
		public System.Int64 SystemSerialNumber
		{ 
 			get { return this.SystemSerialNumberField; }
			set { RegisterChangedField("SystemSerialNumber");this.SystemSerialNumberField = value; }
		 }
		/// <summary>
		/// BaseLineNumber
		///
		/// </summary>
		public System.Int64 BaseLineNumber
		{ 
 			get { return this.BaseLineNumberField; }
			set { RegisterChangedField("BaseLineNumber");this.BaseLineNumberField = value; }
		 }
		/// <summary>
		/// Quantity
		///
		/// </summary>
		public System.Double Quantity
		{ 
 			get { return this.QuantityField; }
			// Registration happens before the assignment on every set, even when the same value is
			// written again.
			set { RegisterChangedField("Quantity");this.QuantityField = value; }
		 }
		#endregion
	}
	#endregion
}
