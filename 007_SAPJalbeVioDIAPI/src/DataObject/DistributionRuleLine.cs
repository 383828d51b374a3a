/*
 * Holds one line of a distribution rule: a CenterCode, the amount TotalInCenter and an effective
 * date range kept as two strings. Each setter calls RegisterChangedField with the property name
 * before storing. No date parsing or range check happens here, so EffectiveTo may come before
 * EffectiveFrom.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DistributionRuleLine : DIData
	{
		#region Constructors
		public DistributionRuleLine()
		{
		}
		#endregion
		#region Fields
		private string CenterCodeField;
		private double TotalInCenterField;
		private string EffectiveFromField;
		private string EffectiveToField;
		#endregion
		#region Properties
		public string CenterCode {
			get {
				return CenterCodeField;
			}
			set {
				RegisterChangedField("CenterCode");
				this.CenterCodeField = value;
			}
		}
		public double TotalInCenter {
			get {
				return TotalInCenterField;
			}
			set {
				RegisterChangedField("TotalInCenter");
				this.TotalInCenterField = value;
			}
		}
		public string EffectiveFrom {
			get {
				return EffectiveFromField;
			}
			set {
				RegisterChangedField("EffectiveFrom");
				this.EffectiveFromField = value;
			}
		}
		public string EffectiveTo {
			get {
				return EffectiveToField;
			}
			set {
				RegisterChangedField("EffectiveTo");
				this.EffectiveToField = value;
			}
		}
		#endregion
	}
}
