/*
 * Same shape as TaxReportAccount: one Code string, registered under "Code" when it is set.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class TaxReportBusinessPartner : DIData {
		private  string CodeField;		public  string Code {
			get {
				return CodeField;
			}
			set {
				RegisterChangedField("Code");
				CodeField = value;
			}
		}

	}
}
