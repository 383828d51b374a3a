/*
 * Carries only a DocEntry number, which reads 0 until set; its setter registers "DocEntry" before
 * storing the value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class TaxCodeDeterminationParams : DIData {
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
