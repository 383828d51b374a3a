/*
 * Holds one DocEntry number; its setter passes "DocEntry" to RegisterChangedField before storing
 * the value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class StockTransferParams : DIData {
		private  long DocEntryField;		public  long DocEntry {
			get {
				return DocEntryField;
			}
			set {
				RegisterChangedField("DocEntry");
				DocEntryField = value;
			}
		}

	}
}
