/*
 * Holds one cost layer as seven values: two numeric identifiers, a document number, a document
 * type, an entry date, a current cost and an open quantity. Each setter passes the property's name
 * to the inherited RegisterChangedField and then stores the value. The getters return the stored
 * field unchanged. Layers collects these objects into a list.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class Layer : DIData
    {
        private long TransactionSequenceNumField;

        private long LayerIDField;

        private string DocNumberField;

        private Layer.DocTypeType DocTypeField;

        /// <summary>
        /// EntryDate is kept as a string, not a DateTime, so no parsing or format check happens
        /// here and null stays null.
        /// </summary>
        private string EntryDateField;

        private double CurrentCostField;

        /// <summary>
        /// CurrentCost and OpenQty are independent doubles; neither is computed from the other or
        /// checked for sign.
        /// </summary>
        private double OpenQtyField;
        public long TransactionSequenceNum
        {
            get
            {
                return this.TransactionSequenceNumField;
            }
            set
            {
                this.RegisterChangedField("TransactionSequenceNum");
                this.TransactionSequenceNumField = value;
            }
        }
        public long LayerID
        {
            get
            {
                return this.LayerIDField;
            }
            set
            {
                this.RegisterChangedField("LayerID");
                this.LayerIDField = value;
            }
        }

        public string DocNumber
        {
            get
            {
                return this.DocNumberField;
            }
            set
            {
                this.RegisterChangedField("DocNumber");
                this.DocNumberField = value;
            }
        }

        /// <summary>
        /// A never-set DocType reads as ttAllTransactions, the enum's member with value 0.
        /// </summary>
        public Layer.DocTypeType DocType
        {
            get
            {
                return this.DocTypeField;
            }
            set
            {
                this.RegisterChangedField("DocType");
                this.DocTypeField = value;
            }
        }
        public string EntryDate
        {
            get
            {
                return this.EntryDateField;
            }
            set
            {
                this.RegisterChangedField("EntryDate");
                this.EntryDateField = value;
            }
        }

        public double CurrentCost
        {
            get
            {
                return this.CurrentCostField;
            }
            set
            {
                this.RegisterChangedField("CurrentCost");
                this.CurrentCostField = value;
            }
        }

        public double OpenQty
        {
            get
            {
                return this.OpenQtyField;
            }
            set
            {
                this.RegisterChangedField("OpenQty");
                this.OpenQtyField = value;
            }
        }
        /// <summary>
        /// Members are numbered by position from 0, so ttAllTransactions is 0, ttLandedCosts is 21
        /// and ttInternalReconciliation is 33. Inserting a member shifts every value after it.
        /// </summary>
        public enum DocTypeType
        {
            ttAllTransactions,
            ttOpeningBalance,
            ttClosingBalance,
            ttARInvoice,
            ttARCredItnote,
            ttDelivery,
            ttReturn,
            ttAPInvoice,
            ttAPCreditNote,
            ttPurchaseDeliveryNote,
            ttPurchaseReturn,
            ttReceipt,
            ttDeposit,
            ttJournalEntry,
            ttVendorPayment,
            ttChequesForPayment,
            ttStockList,
            ttGeneralReceiptToStock,
            ttGeneralReleaseFromStock,
            ttTransferBetweenWarehouses,
            ttWorkInstructions,
            ttLandedCosts,
            ttDeferredDeposit,
            ttCorrectionInvoice,
            ttInventoryValuation,
            ttAPCorrectionInvoice,
            ttAPCorrectionInvoiceReversal,
            ttARCorrectionInvoice,
            ttARCorrectionInvoiceReversal,
            ttBoETransaction,
            ttProductionOrder,
            ttDownPayment,
            ttPurchaseDownPayment,
            ttInternalReconciliation,
        }
    }
}
