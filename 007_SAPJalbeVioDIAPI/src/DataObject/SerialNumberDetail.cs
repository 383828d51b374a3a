/*
 * Holds the detail record of one serial number: its document entry, item code and description,
 * manufacturer, serial and lot numbers, a system number, and dates, location and details kept as
 * strings. Each writable property passes its own name to RegisterChangedField before storing the
 * value. UserFields works differently: it is read-only, never registers a change, and returns
 * whatever LazyGetFields gives on this instance.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	#region enums
	#endregion

	#region class
	public class SerialNumberDetail : DIData
	{
		/// <summary>
		/// DocEntry defaults to 0 until set; the separate SerialNumberDetailParams type carries
		/// only this one field.
		/// </summary>
		private System.Int64 DocEntryField;
		private System.String ItemCodeField;
		private System.String ItemDescriptionField;
		private System.String MfrSerialNoField;
		private System.String SerialNumberField;
		private System.String LotNumberField;
		private System.Int64 SystemNumberField;
		/// <summary>
		/// The four date values are held as text with no parsing, so their format is whatever the
		/// caller assigns.
		/// </summary>
		private System.String AdmissionDateField;
		private System.String ManufacturingDateField;
		private System.String ExpirationDateField;
		private System.String MfrWarrantyStartField;
		/// <summary>
		/// The mixed casing MFrWarrantyEnd is repeated in the string passed to
		/// RegisterChangedField, so the property and the string must change together or the
		/// registered name will no longer match.
		/// </summary>
		private System.String MFrWarrantyEndField;
		private System.String LocationField;
		private System.String DetailsField;
		#region Properties
		/// <summary>
		/// UserFields
		///
		/// </summary>
		public UserFields UserFields
		{ 
 			// No setter exists, so callers cannot replace UserFields; each read calls
 			// LazyGetFields again, and this class keeps no field of its own for the result.
 			get { return this.LazyGetFields();}
		 }
		/// <summary>
		/// DocEntry
		///
		/// </summary>
		public System.Int64 DocEntry
		{ 
 			get { return this.DocEntryField; }
			set { RegisterChangedField("DocEntry");this.DocEntryField = value; }
		 }
		/// <summary>
		/// ItemCode
		///
		/// </summary>
		public System.String ItemCode
		{ 
 			get { return this.ItemCodeField; }
			set { RegisterChangedField("ItemCode");this.ItemCodeField = value; }
		 }
		/// <summary>
		/// ItemDescription
		///
		/// </summary>
		public System.String ItemDescription
		{ 
 			get { return this.ItemDescriptionField; }
			set { RegisterChangedField("ItemDescription");this.ItemDescriptionField = value; }
		 }
		/// <summary>
		/// MfrSerialNo
		///
		/// </summary>
		public System.String MfrSerialNo
		{ 
 			get { return this.MfrSerialNoField; }
			// MfrSerialNo and SerialNumber are two separate strings, and setting one leaves the
			// other untouched.
			set { RegisterChangedField("MfrSerialNo");this.MfrSerialNoField = value; }
		 }
		/// <summary>
		/// SerialNumber
		///
		/// </summary>
		public System.String SerialNumber
		{ 
 			get { return this.SerialNumberField; }
			set { RegisterChangedField("SerialNumber");this.SerialNumberField = value; }
		 }
		/// <summary>
		/// LotNumber
		///
		/// </summary>
		public System.String LotNumber
		{ 
 			get { return this.LotNumberField; }
			set { RegisterChangedField("LotNumber");this.LotNumberField = value; }
		 }
		/// <summary>
		/// SystemNumber
		///
		/// </summary>
		public System.Int64 SystemNumber
		{ 
 			get { return this.SystemNumberField; }
			// SystemNumber is numeric while SerialNumber is text, and this class never compares
			// one with the other or derives one from the other.
			set { RegisterChangedField("SystemNumber");this.SystemNumberField = value; }
		 }
		/// <summary>
		/// AdmissionDate
		///
		/// </summary>
		public System.String AdmissionDate
		{ 
 			get { return this.AdmissionDateField; }
			set { RegisterChangedField("AdmissionDate");this.AdmissionDateField = value; }
		 }
		/// <summary>
		/// ManufacturingDate
		///
		/// </summary>
		public System.String ManufacturingDate
		{ 
 			get { return this.ManufacturingDateField; }
			set { RegisterChangedField("ManufacturingDate");this.ManufacturingDateField = value; }
		 }
		/// <summary>
		/// ExpirationDate
		///
		/// </summary>
		public System.String ExpirationDate
		{ 
 			get { return this.ExpirationDateField; }
			set { RegisterChangedField("ExpirationDate");this.ExpirationDateField = value; }
		 }
		/// <summary>
		/// MfrWarrantyStart
		///
		/// </summary>
		public System.String MfrWarrantyStart
		{ 
 			get { return this.MfrWarrantyStartField; }
			set { RegisterChangedField("MfrWarrantyStart");this.MfrWarrantyStartField = value; }
		 }
		/// <summary>
		/// MFrWarrantyEnd
		///
		/// </summary>
		public System.String MFrWarrantyEnd
		{ 
 			get { return this.MFrWarrantyEndField; }
			set { RegisterChangedField("MFrWarrantyEnd");this.MFrWarrantyEndField = value; }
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
		/// Details
		///
		/// </summary>
		public System.String Details
		{ 
 			get { return this.DetailsField; }
			set { RegisterChangedField("Details");this.DetailsField = value; }
		 }
		#endregion
	}
	#endregion
}
