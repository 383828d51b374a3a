/*
 * Holds a Code string and a Type number, the same pair SalesTaxAuthority declares; each setter
 * registers its property name before storing the value, and unset fields stay null and zero.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	#region enums
	#endregion

	#region class
	public class SalesTaxAuthorityParams : DIData
	{
		private System.String CodeField;
		private System.Int64 TypeField;
		#region Properties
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
		/// Type
		///
		/// </summary>
		public System.Int64 Type
		{ 
 			get { return this.TypeField; }
			set { RegisterChangedField("Type");this.TypeField = value; }
		 }
		#endregion
	}
	#endregion
}
