using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Department Params Data Object.
	/// </summary>
	public class DepartmentParams : DIData
	{
		
		/// <summary>
		/// Bank department code
		/// </summary>
		private long CodeField;

		/// <summary>
		/// Bank department code
		/// </summary>
		public long Code {
			
			// Defaults to zero until set.
			get {
				
                return this.CodeField;
            }
			set {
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
				// The value is stored as given, including null.
				RegisterChangedField("Name");
                this.NameField = value;
            }
        }
    }
}
