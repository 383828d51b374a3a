/*
 * Holds one detail line of legal data: the owning document entry, a line sequence, a line type, a
 * tax code, a tax rate and an amount. Each setter registers the property name and then stores the
 * value; nothing is computed here. These lines are kept in LegalDataDetailCollection.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class LegalDataDetail: DIData
    {
        private long DocEntryField;

        private long LineSequenceField;

        private LegalDataDetail.LineTypeType LineTypeField;

        private string TaxCodeField;

        /// <summary>
        /// TaxRate and Amount are separate doubles, so a tax amount is never derived from the rate
        /// here.
        /// </summary>
        private double TaxRateField;

        private double AmountField;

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

        /// <summary>
        /// LineSequence is not checked for uniqueness or order within a collection; duplicates are
        /// stored as given.
        /// </summary>
        public long LineSequence
        {
            get
            {
                return this.LineSequenceField;
            }
            set
            {
                this.RegisterChangedField("LineSequence");
                this.LineSequenceField = value;
            }
        }

        public LegalDataDetail.LineTypeType LineType
        {
            get
            {
                return this.LineTypeField;
            }
            set
            {
                this.RegisterChangedField("LineType");
                this.LineTypeField = value;
            }
        }

        public string TaxCode
        {
            get
            {
                return this.TaxCodeField;
            }
            set
            {
                this.RegisterChangedField("TaxCode");
                this.TaxCodeField = value;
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

        public double Amount
        {
            get
            {
                return this.AmountField;
            }
            set
            {
                this.RegisterChangedField("Amount");
                this.AmountField = value;
            }
        }
        /// <summary>
        /// ldlt_DocumentTotal is 0, ldlt_TaxPerLine 1 and ldlt_TotalTax 2, which is also the
        /// default for an unset LineType.
        /// </summary>
        public enum LineTypeType
        {
            ldlt_DocumentTotal,
            ldlt_TaxPerLine,
            ldlt_TotalTax,
        }
    }
}
