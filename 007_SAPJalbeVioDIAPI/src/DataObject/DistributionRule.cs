/*
 * Holds one distribution rule: a code, a description, a TotalFactor, a Direct string, the
 * dimension number it belongs to, an Active flag and its lines. Each setter calls
 * RegisterChangedField with the property name before storing. TotalFactor is stored as set and is
 * not computed from the lines.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DistributionRule : DIData
	{
		#region Enum ActiveType
		public enum ActiveType
		{
			tNO, tYES
		}
		#endregion
		#region Constructors
		public DistributionRule()
		{
		}
		#endregion
		#region Fields
		private string FactorCodeField;
		private string FactorDescriptionField;
		private double TotalFactorField;
		private string DirectField;
		private long InWhichDimensionField;
		private ActiveType ActiveField;
		/// <summary>
		/// Null until a DistributionRuleLines list is assigned. Adding lines to that list does not
		/// go through the property setter, so RegisterChangedField is not called for them here.
		/// </summary>
		private DistributionRuleLines DistributionRuleLinesField;
		#endregion
		#region Properties
		/// <summary>
		/// Read-only; every read is forwarded to the inherited LazyGetFields.
		/// </summary>
		public UserFields UserFields {
			get {
				return base.LazyGetFields();
			}
		}
		public string FactorCode {
			get {
				return FactorCodeField;
			}
			set {
				RegisterChangedField("FactorCode");
				this.FactorCodeField = value;
			}
		}
		public string FactorDescription {
			get {
				return FactorDescriptionField;
			}
			set {
				RegisterChangedField("FactorDescription");
				this.FactorDescriptionField = value;
			}
		}
		public double TotalFactor {
			get {
				return TotalFactorField;
			}
			set {
				RegisterChangedField("TotalFactor");
				this.TotalFactorField = value;
			}
		}
		public string Direct {
			get {
				return DirectField;
			}
			set {
				RegisterChangedField("Direct");
				this.DirectField = value;
			}
		}
		public long InWhichDimension {
			get {
				return InWhichDimensionField;
			}
			set {
				RegisterChangedField("InWhichDimension");
				this.InWhichDimensionField = value;
			}
		}
		public ActiveType Active {
			get {
				return ActiveField;
			}
			set {
				RegisterChangedField("Active");
				this.ActiveField = value;
			}
		}
		public DistributionRuleLines DistributionRuleLines {
			get {
				return DistributionRuleLinesField;
			}
			set {
				RegisterChangedField("DistributionRuleLines");
				this.DistributionRuleLinesField = value;
			}
		}
		#endregion
	}
}
