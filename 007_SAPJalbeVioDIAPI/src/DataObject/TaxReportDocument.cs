/*
 * Holds one document-type entry with a FromNumber and ToNumber pair. Each setter hands its
 * property's name to RegisterChangedField, inherited from DIData, before it stores the value, so a
 * write is registered even when it repeats the current value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TaxReportDocument : DIData
    {
        /// <summary>
        /// Members are numbered 0 to 10 in declaration order, so trfdt_ARInvoices is 0, and that is
        /// the field's value until it is set. Reordering the members changes the number stored for
        /// every existing value.
        /// </summary>
        public enum DocumentTypeType
        {
            trfdt_ARInvoices,
            trfdt_ARCreditMemos,
            trfdt_APInvoices,
            trfdt_APCreditMemos,
            trfdt_IncomingPayments,
            trfdt_JournalEntries,
            trfdt_OutgoingPayments,
            trfdt_ChecksforPayment,
            trfdt_InventoryTransfers,
            trfdt_ARDownPayment,
            trfdt_APDownPayment
        
        }
        private DocumentTypeType DocumentTypeField;

        public DocumentTypeType DocumentType
        {
            get { return this.DocumentTypeField; }
            set { RegisterChangedField("DocumentType"); this.DocumentTypeField = value; }
        }

        private long FromNumberField;

        public long FromNumber
        {
            get { return this.FromNumberField; }
            set { RegisterChangedField("FromNumber"); this.FromNumberField = value; }
        }

        private long ToNumberField;

        public long ToNumber
        {
            get { return this.ToNumberField; }
            set { RegisterChangedField("ToNumber"); this.ToNumberField = value; }
        }
    }
}
