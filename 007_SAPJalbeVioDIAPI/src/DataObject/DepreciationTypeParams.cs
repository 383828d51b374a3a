/*
 * Carries only a Code and a Description for a depreciation type. Both setters call
 * RegisterChangedField with the property name before storing, and both values stay null until
 * assigned.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DepreciationTypeParams : DIData
	{
		#region Constructors
		public DepreciationTypeParams()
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
