using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Deduction Tax SubGroup Params Data Object.
	/// </summary>
	public class DeductionTaxSubGroupParams : DIData
	{
		
		/// <summary>
		/// Group code symbol
		/// </summary>
		private string GroupCodeField;

		/// <summary>
		/// Group code symbol
		/// </summary>
		public string GroupCode {
			
			// GroupCode is a string here, as in DeductionTaxSubGroup.
			get {
				
                return this.GroupCodeField;
            }
			set {
				// Each set is recorded, so setting only GroupCode leaves GroupName unrecorded.
				RegisterChangedField("GroupCode");
                this.GroupCodeField = value;
            }
        }

		/// <summary>
		/// Name of the deduction tax group. may contain the SAP PL deduction
		/// group Name
		/// </summary>
		private string GroupNameField;

		/// <summary>
		/// Name of the deduction tax group. may contain the SAP PL deduction
		/// group Name
		/// </summary>
		public string GroupName {
			
			get {
				
                return this.GroupNameField;
            }
			set {
				// The value is stored as given, including null.
				RegisterChangedField("GroupName");
                this.GroupNameField = value;
            }
        }
    }
}
