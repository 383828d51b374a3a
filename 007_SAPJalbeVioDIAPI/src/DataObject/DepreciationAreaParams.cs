using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Depreciation Area Params Data Object.
	/// </summary>
	public class DepreciationAreaParams : DIData
	{
		
		/// <summary>
		/// Code of the Depreciation Area
		/// </summary>
		private string CodeField;

		/// <summary>
		/// Code of the Depreciation Area
		/// </summary>
		public string Code {
			
			get {
				
                return this.CodeField;
            }
			set {
				// The recorded name must match the property name.
				RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

		/// <summary>
		/// Description of the Depreciation Area
		/// </summary>
		private string DescriptionField;

		/// <summary>
		/// Description of the Depreciation Area
		/// </summary>
		public string Description {
			
			get {
				
                return this.DescriptionField;
            }
			set {
				// Description is recorded separately from Code.
				RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
}
