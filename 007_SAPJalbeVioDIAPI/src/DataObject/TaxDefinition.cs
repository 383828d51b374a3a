/*
 * Pairs an Effectivefrom string with a double Rate; neither setter parses or range-checks, so
 * Effectivefrom keeps whatever text is given and Rate reads 0 until set.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class TaxDefinition : DIData {
		private  string EffectivefromField;		public  string Effectivefrom {
			get {
				return EffectivefromField;
			}
			set {
				RegisterChangedField("Effectivefrom");
				EffectivefromField = value;
			}
		}
		private  double RateField;		public  double Rate {
			get {
				return RateField;
			}
			set {
				RegisterChangedField("Rate");
				RateField = value;
			}
		}

	}
}
