/*
 * Pairs an ApprovalTemplatesID number with Remarks text; both setters call RegisterChangedField
 * with the property name and then store the value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class StockTransfer_ApprovalRequest : DIData {
		/// <summary>
		/// Reads 0 until it is set.
		/// </summary>
		private  long ApprovalTemplatesIDField;		public  long ApprovalTemplatesID {
			get {
				return ApprovalTemplatesIDField;
			}
			set {
				RegisterChangedField("ApprovalTemplatesID");
				ApprovalTemplatesIDField = value;
			}
		}
		private  string RemarksField;		public  string Remarks {
			get {
				return RemarksField;
			}
			set {
				RegisterChangedField("Remarks");
				RemarksField = value;
			}
		}

	}
}
