/*
 * Holds tax-jurisdiction values for one document line: jurisdiction code and type, three tax
 * amounts, a rate, and document, line and row identifiers. Each setter registers the property name
 * and then stores the value. UserFields is read-only and returns the result of the inherited
 * LazyGetFields. The members match LineExpenseTaxJurisdiction, so a change to one class's members
 * does not carry over to the other.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class LineTaxJurisdiction: DIData
    {
        private string JurisdictionCodeField;

        /// <summary>
        /// JurisdictionType is a long code that defaults to 0, with no enum or range check.
        /// </summary>
        private long JurisdictionTypeField;

        private double TaxAmountField;

        private double TaxAmountSCField;

        private double TaxAmountFCField;

        private double TaxRateField;

        private long DocEntryField;

        private long LineNumberField;

        private long RowSequenceField;

        /// <summary>
        /// No setter exists, so UserFields never triggers RegisterChangedField, and the value comes
        /// only from LazyGetFields.
        /// </summary>
        public UserFields UserFields
        {
            get { return this.LazyGetFields(); }
        }
        public string JurisdictionCode
        {
            get
            {
                return this.JurisdictionCodeField;
            }
            set
            {
                this.RegisterChangedField("JurisdictionCode");
                this.JurisdictionCodeField = value;
            }
        }
        public long JurisdictionType
        {
            get
            {
                return this.JurisdictionTypeField;
            }
            set
            {
                this.RegisterChangedField("JurisdictionType");
                this.JurisdictionTypeField = value;
            }
        }

        /// <summary>
        /// TaxAmount and its SC and FC partners are stored separately; setting TaxRate updates none
        /// of them.
        /// </summary>
        public double TaxAmount
        {
            get
            {
                return this.TaxAmountField;
            }
            set
            {
                this.RegisterChangedField("TaxAmount");
                this.TaxAmountField = value;
            }
        }
        public double TaxAmountSC
        {
            get
            {
                return this.TaxAmountSCField;
            }
            set
            {
                this.RegisterChangedField("TaxAmountSC");
                this.TaxAmountSCField = value;
            }
        }
        public double TaxAmountFC
        {
            get
            {
                return this.TaxAmountFCField;
            }
            set
            {
                this.RegisterChangedField("TaxAmountFC");
                this.TaxAmountFCField = value;
            }
        }
        public double TaxRate
        {
            get
            {
                return this.TaxRateField;
            }
            set
            {
                this.RegisterChangedField("TaxRate");
                this.TaxRateField = value;
            }
        }
        public long DocEntry
        {
            get
            {
                return this.DocEntryField;
            }
            set
            {
                this.RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }
        public long LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }

        /// <summary>
        /// RowSequence is not checked against other rows, so duplicate or negative values are
        /// stored as given.
        /// </summary>
        public long RowSequence
        {
            get
            {
                return this.RowSequenceField;
            }
            set
            {
                this.RegisterChangedField("RowSequence");
                this.RowSequenceField = value;
            }
        }
    }
}
