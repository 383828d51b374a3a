/*
 * Records one bin allocation for a document line: a bin reference, a quantity, a negative-quantity
 * flag and two line numbers. Setters report their property name to RegisterChangedField from
 * DIData and then store the value, while getters return the fields unchanged.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    public class DocumentLinesBinAllocation : DIData
    {
        private long BinAbsEntryField;
        private double QuantityField;
        private DocumentLinesBinAllocation.AllowNegativeQuantityType AllowNegativeQuantityField;
        private long SerialAndBatchNumbersBaseLineField;
        private long BaseLineNumberField;

        public long BinAbsEntry
        {
            get
            {
                return this.BinAbsEntryField;
            }
            set
            {
                this.RegisterChangedField("BinAbsEntry");
                this.BinAbsEntryField = value;
            }
        }

        /// <summary>
        /// Stored as a double with no sign check, so a negative value is kept whatever
        /// AllowNegativeQuantity says; the flag is only data in this class.
        /// </summary>
        public double Quantity
        {
            get
            {
                return this.QuantityField;
            }
            set
            {
                this.RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }

        public DocumentLinesBinAllocation.AllowNegativeQuantityType AllowNegativeQuantity
        {
            get
            {
                return this.AllowNegativeQuantityField;
            }
            set
            {
                this.RegisterChangedField("AllowNegativeQuantity");
                this.AllowNegativeQuantityField = value;
            }
        }

        public long SerialAndBatchNumbersBaseLine
        {
            get
            {
                return this.SerialAndBatchNumbersBaseLineField;
            }
            set
            {
                this.RegisterChangedField("SerialAndBatchNumbersBaseLine");
                this.SerialAndBatchNumbersBaseLineField = value;
            }
        }

        /// <summary>
        /// BaseLineNumber and SerialAndBatchNumbersBaseLine are separate longs defaulting to 0;
        /// neither is checked against the other.
        /// </summary>
        public long BaseLineNumber
        {
            get
            {
                return this.BaseLineNumberField;
            }
            set
            {
                this.RegisterChangedField("BaseLineNumber");
                this.BaseLineNumberField = value;
            }
        }

        /// <summary>
        /// tNO is 0 and therefore the default, so AllowNegativeQuantity reads tNO until set.
        /// </summary>
        public enum AllowNegativeQuantityType
        {

            tNO,

            tYES,
        }
    }
}
