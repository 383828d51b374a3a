/*
 * Carries a business partner's Intrastat settings as a change-tracked DIData object, keyed by
 * CardCode. Each setter first passes its own property name to RegisterChangedField and then stores
 * the value. Getters return the field unchanged. Unlike several of its sibling objects, it has no
 * UserFields property.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPIntrastatExtension : DIData
    {
        private string CardCodeField;
        /// <summary>
        /// The six transport and procedure settings are plain long codes that read 0 when unset.
        /// Nothing here checks a code against a set of allowed values.
        /// </summary>
        private long TransportModeField;
        private long IncotermsField;
        private long NatureOfTransactionsField;
        private long StatisticalProcedureField;
        private long CustomsProcedureField;
        private long PortOfEntryOrExitField;
        private string DomesticOrForeignIDField;

        /// <summary>
        /// tNO is 0 and tYES is 1, so a new instance reads IntrastatRelevant as tNO until a caller
        /// sets it.
        /// </summary>
        public enum IntrastatRelevantType
        {
            tNO,
            tYES,
        }

        private IntrastatRelevantType IntrastatRelevantField;

        public string CardCode
        {
            get
            {
                return CardCodeField;
            }
            set
            {
                // The name is registered before the field is written, whether or not the value
                // differs. Any assignment is recorded, even one that repeats the current value.
                RegisterChangedField("CardCode");
                CardCodeField = value;
            }
        }

        public long TransportMode
        {
            get
            {
                return TransportModeField;
            }
            set
            {
                RegisterChangedField("TransportMode");
                TransportModeField = value;
            }
        }

        public long Incoterms
        {
            get
            {
                return IncotermsField;
            }
            set
            {
                RegisterChangedField("Incoterms");
                IncotermsField = value;
            }
        }

        public long NatureOfTransactions
        {
            get
            {
                return NatureOfTransactionsField;
            }
            set
            {
                RegisterChangedField("NatureOfTransactions");
                NatureOfTransactionsField = value;
            }
        }

        public long StatisticalProcedure
        {
            get
            {
                return StatisticalProcedureField;
            }
            set
            {
                RegisterChangedField("StatisticalProcedure");
                StatisticalProcedureField = value;
            }
        }

        public long CustomsProcedure
        {
            get
            {
                return CustomsProcedureField;
            }
            set
            {
                RegisterChangedField("CustomsProcedure");
                CustomsProcedureField = value;
            }
        }

        public long PortOfEntryOrExit
        {
            get
            {
                return PortOfEntryOrExitField;
            }
            set
            {
                RegisterChangedField("PortOfEntryOrExit");
                PortOfEntryOrExitField = value;
            }
        }

        public string DomesticOrForeignID
        {
            get
            {
                return DomesticOrForeignIDField;
            }
            set
            {
                RegisterChangedField("DomesticOrForeignID");
                DomesticOrForeignIDField = value;
            }
        }

        public IntrastatRelevantType IntrastatRelevant
        {
            get
            {
                return IntrastatRelevantField;
            }
            set
            {
                // Assigning tNO explicitly still registers "IntrastatRelevant", which the bare
                // default never does, even though the stored value is the same.
                RegisterChangedField("IntrastatRelevant");
                IntrastatRelevantField = value;
            }
        }
    }
}
