/*
 * Holds one unit-of-measure count entry under a counting line, numbered by document entry, line
 * number and child number. It carries the quantity counted in that unit, items per unit, a counted
 * quantity, the unit and bar codes, and the counter's identity. Setters register their property
 * name through RegisterChangedField before storing the value, and no value is derived from
 * another.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class InventoryCountingLineUoM : DIData
    {
        /// <summary>
        /// This CounterTypeType is its own type, separate from
        /// InventoryCountingLine.CounterTypeType; both list ctUser as 0 and ctEmployee as 1, so a
        /// cast between them keeps the member.
        /// </summary>
        public enum CounterTypeType
        {
            ctUser, 
            ctEmployee, 
        }

        public enum MultipleCounterRoleType
        {
            mcrTeamCounter, 
            mcrIndividualCounter, 
        }

        /// <summary>
        /// DocumentEntry, LineNumber and ChildNumber default to 0 and are not checked against the
        /// parent line; since InventoryCountingLineUoMs is a plain list, two entries with the same
        /// ChildNumber can sit in it.
        /// </summary>
        private long DocumentEntryField;

        private long LineNumberField;

        private long ChildNumberField;

        /// <summary>
        /// The three quantities are independent doubles; setting ItemsPerUnit to 6 changes neither
        /// UoMCountedQuantity nor CountedQuantity.
        /// </summary>
        private double UoMCountedQuantityField;

        private double ItemsPerUnitField;

        private double CountedQuantityField;

        private string UoMCodeField;

        private string BarCodeField;

        /// <summary>
        /// CounterType starts as ctUser and MultipleCounterRole as mcrTeamCounter, the zero members
        /// of their enums.
        /// </summary>
        private CounterTypeType CounterTypeField;

        private long CounterIDField;

        private MultipleCounterRoleType MultipleCounterRoleField;

        public long DocumentEntry {
            get {
                return this.DocumentEntryField;
            }
            set {
                // Each setter calls RegisterChangedField with its own name before storing, even
                // when the value is unchanged.
                this.RegisterChangedField("DocumentEntry");
                this.DocumentEntryField = value;
            }
        }
        
        public long LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }
        
        public long ChildNumber {
            get {
                return this.ChildNumberField;
            }
            set {
                this.RegisterChangedField("ChildNumber");
                this.ChildNumberField = value;
            }
        }
        
        public double UoMCountedQuantity {
            get {
                return this.UoMCountedQuantityField;
            }
            set {
                this.RegisterChangedField("UoMCountedQuantity");
                this.UoMCountedQuantityField = value;
            }
        }
        
        public double ItemsPerUnit {
            get {
                return this.ItemsPerUnitField;
            }
            set {
                this.RegisterChangedField("ItemsPerUnit");
                this.ItemsPerUnitField = value;
            }
        }
        
        public double CountedQuantity {
            get {
                return this.CountedQuantityField;
            }
            set {
                this.RegisterChangedField("CountedQuantity");
                this.CountedQuantityField = value;
            }
        }
        
        public string UoMCode {
            get {
                return this.UoMCodeField;
            }
            set {
                this.RegisterChangedField("UoMCode");
                this.UoMCodeField = value;
            }
        }
        
        public string BarCode {
            get {
                return this.BarCodeField;
            }
            set {
                this.RegisterChangedField("BarCode");
                this.BarCodeField = value;
            }
        }
        
        public CounterTypeType CounterType {
            get {
                return this.CounterTypeField;
            }
            set {
                this.RegisterChangedField("CounterType");
                this.CounterTypeField = value;
            }
        }
        
        public long CounterID {
            get {
                return this.CounterIDField;
            }
            set {
                this.RegisterChangedField("CounterID");
                this.CounterIDField = value;
            }
        }
        
        public MultipleCounterRoleType MultipleCounterRole {
            get {
                return this.MultipleCounterRoleField;
            }
            set {
                this.RegisterChangedField("MultipleCounterRole");
                this.MultipleCounterRoleField = value;
            }
        }
    }
}
