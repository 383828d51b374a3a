/*
 * Holds one dimension's code, name, description and IsActive flag. Setters call
 * RegisterChangedField with the property name before storing. DimensionCode starts at 0 and
 * IsActive at tNO.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class Dimension : DIData
	{
		#region Enum IsActiveType
		public enum IsActiveType
		{
			tNO, tYES
		}
		#endregion
		#region Constructors
		public Dimension()
		{
		}
		#endregion
		#region Fields
		private long DimensionCodeField;
		private string DimensionNameField;
		private IsActiveType IsActiveField;
		private string DimensionDescriptionField;
		#endregion
		#region Properties
		/// <summary>
		/// Read-only, with no backing field in this class: each read is forwarded to the inherited
		/// LazyGetFields, so the returned object comes from DIData.
		/// </summary>
		public UserFields UserFields {
			get {
				return base.LazyGetFields();
			}
		}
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
		public IsActiveType IsActive {
			get {
				return IsActiveField;
			}
			set {
				RegisterChangedField("IsActive");
				this.IsActiveField = value;
			}
		}
		public string DimensionDescription {
			get {
				return DimensionDescriptionField;
			}
			set {
				RegisterChangedField("DimensionDescription");
				this.DimensionDescriptionField = value;
			}
		}
		#endregion
	}
}
