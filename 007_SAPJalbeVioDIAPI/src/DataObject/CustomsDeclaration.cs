/*
 * Holds a customs declaration's identifiers, dates and broker as strings, each behind a setter
 * that passes the property name to the inherited RegisterChangedField before storing the value. It
 * also exposes a get-only UserFields collection from LazyGetFields. All four date properties are
 * plain strings, so no date format and no ordering between them is checked.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Every field is a string and starts null; no constructor sets any of them.
    /// </summary>
    public class CustomsDeclaration : DIData
    {
        /// <summary>
        /// CCDNum is the one field that CustomsDeclarationParams also carries.
        /// </summary>
        private string CCDNumField;

        /// <summary>
        /// Date, DocDate and SupplyDate are separate strings. Nothing requires SupplyDate to follow
        /// DocDate, or any date to parse.
        /// </summary>
        private string DateField;

        private string CustomsBrokerField;

        private string DocNumField;

        private string DocDateField;

        private string SupplyNumField;

        private string SupplyDateField;

        private string CustomsTerminalField;

        private string PaymentKeyField;

        /// <summary>
        /// There is no setter, so the UserFields instance cannot be swapped through this property;
        /// each read calls LazyGetFields.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return this.LazyGetFields();
            }
        }

        public string CCDNum
        {
            get
            {
                return this.CCDNumField;
            }
            set
            {
                this.RegisterChangedField("CCDNum");
                this.CCDNumField = value;
            }
        }

        public string Date
        {
            get
            {
                return this.DateField;
            }
            set
            {
                // The literal Date is registered; it is the same word as the property name but is
                // not derived from it.
                this.RegisterChangedField("Date");
                this.DateField = value;
            }
        }

        public string CustomsBroker
        {
            get
            {
                return this.CustomsBrokerField;
            }
            set
            {
                this.RegisterChangedField("CustomsBroker");
                this.CustomsBrokerField = value;
            }
        }

        public string DocNum
        {
            get
            {
                return this.DocNumField;
            }
            set
            {
                this.RegisterChangedField("DocNum");
                this.DocNumField = value;
            }
        }

        public string DocDate
        {
            get
            {
                return this.DocDateField;
            }
            set
            {
                this.RegisterChangedField("DocDate");
                this.DocDateField = value;
            }
        }

        public string SupplyNum
        {
            get
            {
                return this.SupplyNumField;
            }
            set
            {
                this.RegisterChangedField("SupplyNum");
                this.SupplyNumField = value;
            }
        }

        public string SupplyDate
        {
            get
            {
                return this.SupplyDateField;
            }
            set
            {
                this.RegisterChangedField("SupplyDate");
                this.SupplyDateField = value;
            }
        }

        public string CustomsTerminal
        {
            get
            {
                return this.CustomsTerminalField;
            }
            set
            {
                this.RegisterChangedField("CustomsTerminal");
                this.CustomsTerminalField = value;
            }
        }

        public string PaymentKey
        {
            get
            {
                return this.PaymentKeyField;
            }
            set
            {
                this.RegisterChangedField("PaymentKey");
                // PaymentKey is registered and stored like the others, with no format check.
                this.PaymentKeyField = value;
            }
        }
    }
}
