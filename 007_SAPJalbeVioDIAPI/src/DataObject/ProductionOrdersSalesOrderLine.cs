/*
 * Holds four long references, DocEntry, BaseNumber, BaseAbsEntry and BaseLine, for one entry of
 * ProductionOrder's sales order line list. Each setter calls the inherited RegisterChangedField
 * with its property name before storing the value. All four read 0 until assigned and are not
 * checked against each other.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class ProductionOrdersSalesOrderLine : DIData
    {
        private long DocEntryField;

        public long DocEntry
        {
            get
            {
                return this.DocEntryField;
            }
            set
            {
                RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }

        private long BaseNumberField;

        public long BaseNumber
        {
            get
            {
                return this.BaseNumberField;
            }
            set
            {
                RegisterChangedField("BaseNumber");
                this.BaseNumberField = value;
            }
        }

        /// <summary>
        /// BaseNumber and BaseAbsEntry are separate fields; setting one never fills the other.
        /// </summary>
        private long BaseAbsEntryField;

        public long BaseAbsEntry
        {
            get
            {
                return this.BaseAbsEntryField;
            }
            set
            {
                RegisterChangedField("BaseAbsEntry");
                this.BaseAbsEntryField = value;
            }
        }

        /// <summary>
        /// Stored as given; 0 is both the default and a value a caller can set.
        /// </summary>
        private long BaseLineField;

        public long BaseLine
        {
            get
            {
                return this.BaseLineField;
            }
            set
            {
                RegisterChangedField("BaseLine");
                this.BaseLineField = value;
            }
        }

    }
}
