/*
 * Carries only a distribution rule's FactorCode and FactorDescription, without the factor,
 * dimension, flag or lines of DistributionRule; both setters call RegisterChangedField with the
 * property name first.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DistributionRuleParams : DIData
	{
		#region Constructors
		public DistributionRuleParams()
		{
		}
		#endregion
		#region Fields
		private string FactorCodeField;
		private string FactorDescriptionField;
		#endregion
		#region Properties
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
		#endregion
	}
}
