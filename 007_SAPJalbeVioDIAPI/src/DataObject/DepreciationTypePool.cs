/*
 * Holds a depreciation type pool's Code and Description, both null until set; each setter calls
 * RegisterChangedField with the property name before assigning.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DepreciationTypePool : DIData
	{
		#region Constructors
		public DepreciationTypePool()
		{
		}
		#endregion
		#region Fields
		private string CodeField;
		private string DescriptionField;
		#endregion
		#region Properties
		public string Code {
			get {
				return CodeField;
			}
			set {
				RegisterChangedField("Code");
				this.CodeField = value;
			}
		}
		public string Description {
			get {
				return DescriptionField;
			}
			set {
				RegisterChangedField("Description");
				this.DescriptionField = value;
			}
		}
		#endregion
	}
}
