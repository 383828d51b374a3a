using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Department Data Object.
	/// </summary>
	public class Department : DIData
	{
		
		/// <summary>
		/// Bank department code
		/// </summary>
		private long CodeField;

		/// <summary>
		/// Bank department code
		/// </summary>
		public long Code {
			
			// Code is a long here, while DepreciationArea uses a string Code.
			get {
				
                return this.CodeField;
            }
			set {
				// The name string must equal the property name.
				RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
		
		/// <summary>
		/// Bank department name
		/// </summary>
		private string NameField;

		/// <summary>
		/// Bank department name
		/// </summary>
		public string Name {
			
			get {
				
                return this.NameField;
            }
			set {
				RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        /// <summary>
        /// Description has no counterpart in DepartmentParams.
        /// </summary>
        private string DescriptionField;

        public string Description
        {

            get
            {

                return this.DescriptionField;
            }
            set
            {
                // Recorded on every set, including a repeat of the same value.
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
}
