/*
 * Carries three settable values, each setter passing its property name to RegisterChangedField
 * before storing, and exposes user fields through the inherited LazyGetFields helper.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class StockTransferTaxExtension : DIData {
		/// <summary>
		/// Read-only, with no setter, so it never registers a change; it is declared with new, so
		/// which member a caller reaches depends on the reference's static type.
		/// </summary>
		public  new UserFields UserFields {
			get	{
				return LazyGetFields();
			}
		}
		/// <summary>
		/// SupportVAT starts as tNO, the 0 member, until it is assigned.
		/// </summary>
		private SupportVATType SupportVATField;		public enum SupportVATType {
			tNO = 0,
			tYES = 1,
		}
		public  SupportVATType SupportVAT {
			get {
				return SupportVATField;
			}
			set {
				RegisterChangedField("SupportVAT");
				SupportVATField = value;
			}
		}
		private string FormNumberField;		public  string FormNumber {
			get {
				return FormNumberField;
			}
			set {
				RegisterChangedField("FormNumber");
				FormNumberField = value;
			}
		}
		private string TransactionCategoryField;		public  string TransactionCategory {
			get {
				return TransactionCategoryField;
			}
			set {
				RegisterChangedField("TransactionCategory");
				TransactionCategoryField = value;
			}
		}

	}
}
