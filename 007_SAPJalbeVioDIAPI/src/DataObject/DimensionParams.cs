/*
 * Carries a dimension's DimensionCode and DimensionName, without the IsActive flag, description or
 * UserFields that Dimension has; each setter calls RegisterChangedField with the property name
 * before storing.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DimensionParams : DIData
	{
		#region Constructors
		public DimensionParams()
		{
		}
		#endregion
		#region Fields
		private long DimensionCodeField;
		private string DimensionNameField;
		#endregion
		#region Properties
		public long DimensionCode {
			get {
				return DimensionCodeField;
			}
			set {
				RegisterChangedField("DimensionCode");
				this.DimensionCodeField = value;
			}
		}
		public string DimensionName {
			get {
				return DimensionNameField;
			}
			set {
				RegisterChangedField("DimensionName");
				this.DimensionNameField = value;
			}
		}
		#endregion
	}
}
