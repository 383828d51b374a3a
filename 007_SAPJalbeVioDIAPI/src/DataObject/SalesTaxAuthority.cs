/*
 * Carries the fields of one sales tax authority record: account codes, name and code as strings,
 * rates and amounts as doubles, type and user signature as 64-bit integers, and a nested
 * TaxDefinitions object. No value is computed here. Every setter hands its property name to
 * RegisterChangedField before storing the new value, and every getter only returns its backing
 * field.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	#region enums
	#endregion

	#region class
	public class SalesTaxAuthority : DIData
	{
		/// <summary>
		/// String fields start as null and numeric fields as zero until a setter runs, so an
		/// unassigned Rate reads as 0.
		/// </summary>
		private System.String UseTaxAccountField;
		private System.Int64 UserSignatureField;
		private System.Int64 TypeField;
		private System.String AOrRTaxAccountField;
		/// <summary>
		/// Stored as a double, so a value such as 0.1 is held in binary floating point and not as
		/// an exact decimal.
		/// </summary>
		private System.Double RateField;
		private System.String AOrPTaxAccountField;
		/// <summary>
		/// The spelling NonDeductiblePrecent is repeated in the string passed to
		/// RegisterChangedField, so renaming the property alone would leave the registered name
		/// unchanged.
		/// </summary>
		private System.Double NonDeductiblePrecentField;
		private System.String NonDeductibleAccountField;
		private System.String NameField;
		private System.String DeferredTaxAccountField;
		private System.String CodeField;
		/// <summary>
		/// No setter compares MinTaxableAmount with MaxTaxableAmount, so a minimum above the
		/// maximum, a negative amount or NaN is stored as given.
		/// </summary>
		private System.Double MinTaxableAmountField;
		private System.Double MaxTaxableAmountField;
		private System.Double FlatTaxAmountField;
		/// <summary>
		/// Holds a reference: changing properties of the assigned TaxDefinitions object does not
		/// pass through this class's setter, so only replacing the whole object registers
		/// TaxDefinitions.
		/// </summary>
		private TaxDefinitions TaxDefinitionsField;
		#region Properties
		/// <summary>
		/// UseTaxAccount
		///
		/// </summary>
		public System.String UseTaxAccount
		{ 
 			get { return this.UseTaxAccountField; }
			set { RegisterChangedField("UseTaxAccount");this.UseTaxAccountField = value; }
		 }
		/// <summary>
		/// UserSignature
		///
		/// </summary>
		public System.Int64 UserSignature
		{ 
 			get { return this.UserSignatureField; }
			set { RegisterChangedField("UserSignature");this.UserSignatureField = value; }
		 }
		/// <summary>
		/// Type
		///
		/// </summary>
		public System.Int64 Type
		{ 
 			get { return this.TypeField; }
			// Type is a plain Int64 with no enum here, so any value, zero included, is accepted.
			set { RegisterChangedField("Type");this.TypeField = value; }
		 }
		/// <summary>
		/// AOrRTaxAccount
		///
		/// </summary>
		public System.String AOrRTaxAccount
		{ 
 			get { return this.AOrRTaxAccountField; }
			set { RegisterChangedField("AOrRTaxAccount");this.AOrRTaxAccountField = value; }
		 }
		/// <summary>
		/// Rate
		///
		/// </summary>
		public System.Double Rate
		{ 
 			get { return this.RateField; }
			set { RegisterChangedField("Rate");this.RateField = value; }
		 }
		/// <summary>
		/// AOrPTaxAccount
		///
		/// </summary>
		public System.String AOrPTaxAccount
		{ 
 			get { return this.AOrPTaxAccountField; }
			set { RegisterChangedField("AOrPTaxAccount");this.AOrPTaxAccountField = value; }
		 }
		/// <summary>
		/// NonDeductiblePrecent
		///
		/// </summary>
		public System.Double NonDeductiblePrecent
		{ 
 			get { return this.NonDeductiblePrecentField; }
			set { RegisterChangedField("NonDeductiblePrecent");this.NonDeductiblePrecentField = value; }
		 }
		/// <summary>
		/// NonDeductibleAccount
		///
		/// </summary>
		public System.String NonDeductibleAccount
		{ 
 			get { return this.NonDeductibleAccountField; }
			set { RegisterChangedField("NonDeductibleAccount");this.NonDeductibleAccountField = value; }
		 }
		/// <summary>
		/// Name
		///
		/// </summary>
		public System.String Name
		{ 
 			get { return this.NameField; }
			set { RegisterChangedField("Name");this.NameField = value; }
		 }
		/// <summary>
		/// DeferredTaxAccount
		///
		/// </summary>
		public System.String DeferredTaxAccount
		{ 
 			get { return this.DeferredTaxAccountField; }
			set { RegisterChangedField("DeferredTaxAccount");this.DeferredTaxAccountField = value; }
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
		/// MinTaxableAmount
		///
		/// </summary>
		public System.Double MinTaxableAmount
		{ 
 			get { return this.MinTaxableAmountField; }
			set { RegisterChangedField("MinTaxableAmount");this.MinTaxableAmountField = value; }
		 }
		/// <summary>
		/// MaxTaxableAmount
		///
		/// </summary>
		public System.Double MaxTaxableAmount
		{ 
 			get { return this.MaxTaxableAmountField; }
			set { RegisterChangedField("MaxTaxableAmount");this.MaxTaxableAmountField = value; }
		 }
		/// <summary>
		/// FlatTaxAmount
		///
		/// </summary>
		public System.Double FlatTaxAmount
		{ 
 			get { return this.FlatTaxAmountField; }
			set { RegisterChangedField("FlatTaxAmount");this.FlatTaxAmountField = value; }
		 }
		/// <summary>
		/// TaxDefinitions
		///
		/// </summary>
		public TaxDefinitions TaxDefinitions
		{ 
 			get { return this.TaxDefinitionsField; }
			set { RegisterChangedField("TaxDefinitions");this.TaxDefinitionsField = value; }
		 }
		#endregion
	}
	#endregion
}
