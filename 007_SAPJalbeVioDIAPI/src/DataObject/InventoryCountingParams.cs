/*
 * Carries only the document entry and document number of an inventory counting. Each setter
 * registers its name through RegisterChangedField before storing the value, and both values start
 * at 0 and are stored without checks.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class InventoryCountingParams : DIData
    {
        private long DocumentEntryField;

        private long DocumentNumberField;

        public long DocumentEntry {
            get {
                return this.DocumentEntryField;
            }
            set {
                this.RegisterChangedField("DocumentEntry");
                this.DocumentEntryField = value;
            }
        }
        
        public long DocumentNumber {
            get {
                return this.DocumentNumberField;
            }
            set {
                this.RegisterChangedField("DocumentNumber");
                this.DocumentNumberField = value;
            }
        }
    }
}
