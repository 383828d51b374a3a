/*
 * Holds one determination criterion: a numeric DmcId, the criterion as a string, an IsActive
 * yes/no flag and a long Priority. Each is set through a property that calls RegisterChangedField
 * with the property name first. Nothing here orders entries by Priority or checks for duplicates.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DeterminationCriteria : DIData
	{
		#region Enum IsActiveType
		public enum IsActiveType
		{
			tNO, tYES
		}
		#endregion
		#region Constructors
		public DeterminationCriteria()
		{
		}
		#endregion
		#region Fields
		private long DmcIdField;
		private string DeterminationCriteriaField;
		private IsActiveType IsActiveField;
		private long PriorityField;
		#endregion
		#region Properties
		public long DmcId {
			get {
				return DmcIdField;
			}
			set {
				RegisterChangedField("DmcId");
				this.DmcIdField = value;
			}
		}
		/// <summary>
		/// The registered name is the property name DeterminationCriteriaEnumType, not the backing
		/// field's name, even though the value is a string rather than an enum.
		/// </summary>
		public string DeterminationCriteriaEnumType {
			get {
				return DeterminationCriteriaField;
			}
			set {
				RegisterChangedField("DeterminationCriteriaEnumType");
				this.DeterminationCriteriaField = value;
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
		public long Priority {
			get {
				return PriorityField;
			}
			set {
				RegisterChangedField("Priority");
				this.PriorityField = value;
			}
		}
		#endregion
	}
}
