/*
 * Carries three parameters: the kind of object, as a value of the nested ObjectType enum, its
 * primary key as a string, and a UDOObjectCode string. Each setter registers its property name
 * with the inherited RegisterChangedField before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class GetChangeLogParams : DIData
    {
        /// <summary>
        /// Members have implicit values counting up from clChartOfAccounts at 0 to clUDO, the last.
        /// Inserting a member anywhere but the end shifts the numbers of all later members, and a
        /// new instance defaults Object to clChartOfAccounts.
        /// </summary>
        public enum ObjectType
        {
            clChartOfAccounts,
            clBusinessPartners,
            clItems,
            clVatGroups,
            clUsers,
            clInvoices,
            clCreditNotes,
            clDeliveryNotes,
            clReturns,
            clOrders,
            clPurchaseInvoices,
            clPurchaseCreditNotes,
            clPurchaseDeliveryNotes,
            clPurchaseReturns,
            clPurchaseOrders,
            clQuotations,
            clIncomingPayments,
            clJournalEntries,
            clCreditCards,
            clAdminInfo,
            clVendorPayments,
            clItemGroups,
            clInventoryGeneralEntry,
            clInventoryGeneralExit,
            clWarehouses,
            clProductTrees,
            clStockTransfers,
            clFinancePeriods,
            clAdditionalExpenses,
            clPickLists,
            clMaterialRevaluation,
            clCorrectionPurchaseInvoice,
            clCorrectionPurchaseInvoiceReversal,
            clCorrectionInvoice,
            clCorrectionInvoiceReversal,
            clEmployeesInfo,
            clCustomerEquipmentCards,
            clWithholdingTaxCodes,
            clBillOfExchange,
            clServiceCalls,
            clProductionOrders,
            clDownPayments,
            clPurchaseDownPayments,
            clPeriodCategory,
            clHouseBankAccounts,
            clSalesTaxInvoice,
            clPurchaseTaxInvoice,
            clExternalBankOperationCodes,
            clInternalBankOperationCodes,
            clOutgoingExciseInvoice,
            clIncomingExciseInvoice,
            clInventoryTransferRequests,
            clPurchaseQuotation,
            clUDO
        }

        /// <summary>
        /// The three values are set independently. Nothing requires UDOObjectCode when Object is
        /// clUDO or clears it otherwise, and PrimaryKey is held as a string for every object type.
        /// </summary>
        private string PrimaryKeyField;
        private string UDOObjectCodeField;
        private ObjectType ObjectField;

        public string PrimaryKey
        {
            get
            {
                return this.PrimaryKeyField;
            }
            set
            {
                RegisterChangedField("PrimaryKey");
                this.PrimaryKeyField = value;
            }
        }

        public string UDOObjectCode
        {
            get
            {
                return this.UDOObjectCodeField;
            }
            set
            {
                RegisterChangedField("UDOObjectCode");
                this.UDOObjectCodeField = value;
            }
        }

        /// <summary>
        /// A property named Object is legal C# because the keyword is the lowercase object, and
        /// callers reach it as instance.Object.
        /// </summary>
        public ObjectType Object
        {
            get
            {
                return this.ObjectField;
            }
            set
            {
                RegisterChangedField("Object");
                this.ObjectField = value;
            }
        }
    }
}
