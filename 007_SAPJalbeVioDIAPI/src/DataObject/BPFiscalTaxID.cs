/*
 * Holds one business partner's fiscal tax-ID record as a change-tracked object: an address
 * reference, a numeric CNAE code, twelve separate tax-ID strings, the owning partner code and an
 * address type. Every setter passes its property name to the inherited RegisterChangedField before
 * it stores the value, so the DIData base is told about each assignment. Getters only return the
 * backing field. User-defined fields are not stored here. Each read of UserFields fetches them
 * through the inherited LazyGetFields.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPFiscalTaxID : DIData
    {
        private string AddressField;
        /// <summary>
        /// CNAECode is a long, so a new instance reads 0 here. Zero is both the default and a value
        /// a caller can assign.
        /// </summary>
        private long CNAECodeField;
        /// <summary>
        /// TaxId0 to TaxId11 are twelve separate slots with no shared array or index. Each has its
        /// own property and its own registered name, so code that walks through all of them must
        /// name each one.
        /// </summary>
        private string TaxId0Field;
        private string TaxId1Field;
        private string TaxId2Field;
        private string TaxId3Field;
        private string TaxId4Field;
        private string TaxId5Field;
        private string TaxId6Field;
        private string TaxId7Field;
        private string TaxId8Field;
        private string TaxId9Field;
        private string TaxId10Field;
        private string TaxId11Field;
        private string BPCodeField;

        /// <summary>
        /// The members have no explicit values, so bo_ShipTo is 0 and bo_BillTo is 1.
        /// </summary>
        public enum AddrTypeType
        {
            bo_ShipTo,
            bo_BillTo,
        }

        /// <summary>
        /// bo_ShipTo is the zero member, so a new instance reports AddrType as bo_ShipTo even
        /// though nothing has been assigned or registered.
        /// </summary>
        private AddrTypeType AddrTypeField;

        /// <summary>
        /// There is no backing field and no setter. Each read calls LazyGetFields and returns its
        /// result, so this property never calls RegisterChangedField.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        public string Address
        {
            get
            {
                return AddressField;
            }
            set
            {
                // Registration runs before the assignment and does not compare the old and new
                // values, so assigning the current value again still registers "Address". The
                // string literal matches the property name exactly, and every setter below follows
                // the same rule, so renaming a property means changing its string too.
                RegisterChangedField("Address");
                AddressField = value;
            }
        }

        public long CNAECode
        {
            get
            {
                return CNAECodeField;
            }
            set
            {
                RegisterChangedField("CNAECode");
                CNAECodeField = value;
            }
        }

        public string TaxId0
        {
            get
            {
                return TaxId0Field;
            }
            set
            {
                RegisterChangedField("TaxId0");
                TaxId0Field = value;
            }
        }

        public string TaxId1
        {
            get
            {
                return TaxId1Field;
            }
            set
            {
                RegisterChangedField("TaxId1");
                TaxId1Field = value;
            }
        }

        public string TaxId2
        {
            get
            {
                return TaxId2Field;
            }
            set
            {
                RegisterChangedField("TaxId2");
                TaxId2Field = value;
            }
        }

        public string TaxId3
        {
            get
            {
                return TaxId3Field;
            }
            set
            {
                RegisterChangedField("TaxId3");
                TaxId3Field = value;
            }
        }

        public string TaxId4
        {
            get
            {
                return TaxId4Field;
            }
            set
            {
                RegisterChangedField("TaxId4");
                TaxId4Field = value;
            }
        }

        public string TaxId5
        {
            get
            {
                return TaxId5Field;
            }
            set
            {
                RegisterChangedField("TaxId5");
                TaxId5Field = value;
            }
        }

        public string TaxId6
        {
            get
            {
                return TaxId6Field;
            }
            set
            {
                RegisterChangedField("TaxId6");
                TaxId6Field = value;
            }
        }

        public string TaxId7
        {
            get
            {
                return TaxId7Field;
            }
            set
            {
                RegisterChangedField("TaxId7");
                TaxId7Field = value;
            }
        }

        public string TaxId8
        {
            get
            {
                return TaxId8Field;
            }
            set
            {
                RegisterChangedField("TaxId8");
                TaxId8Field = value;
            }
        }

        public string TaxId9
        {
            get
            {
                return TaxId9Field;
            }
            set
            {
                RegisterChangedField("TaxId9");
                TaxId9Field = value;
            }
        }

        public string TaxId10
        {
            get
            {
                return TaxId10Field;
            }
            set
            {
                RegisterChangedField("TaxId10");
                TaxId10Field = value;
            }
        }

        public string TaxId11
        {
            get
            {
                return TaxId11Field;
            }
            set
            {
                RegisterChangedField("TaxId11");
                TaxId11Field = value;
            }
        }

        public string BPCode
        {
            get
            {
                return BPCodeField;
            }
            set
            {
                RegisterChangedField("BPCode");
                BPCodeField = value;
            }
        }

        public AddrTypeType AddrType
        {
            get
            {
                return AddrTypeField;
            }
            set
            {
                // Assigning bo_ShipTo explicitly still registers "AddrType", even though the
                // stored value stays the same as the default.
                RegisterChangedField("AddrType");
                AddrTypeField = value;
            }
        }
    }
}
