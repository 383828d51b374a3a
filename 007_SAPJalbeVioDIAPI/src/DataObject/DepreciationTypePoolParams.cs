/*
 * Has the same two string properties as DepreciationTypePool, Code and Description, in a separate
 * DIData type; each setter calls RegisterChangedField with its property name before assigning the
 * field.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DepreciationTypePoolParams : DIData
	{
		#region Constructors
		public DepreciationTypePoolParams()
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
