using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Deduction Tax SubGroup Data Object.
	/// </summary>
	public class DeductionTaxSubGroup : DIData
	{
		
		/// <summary>
		/// Group code symbol
		/// </summary>
		private string GroupCodeField;

		/// <summary>
		/// Group code symbol
		/// </summary>
		public string GroupCode {
			
			// Unlike DeductionTaxGroup, GroupCode here is a string rather than the GroupCodeType
			// enum.
			get {
				
                return this.GroupCodeField;
            }
			set {
				// The recorded name must match the property name exactly.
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
				RegisterChangedField("GroupName");
                this.GroupNameField = value;
            }
        }
    }
}
