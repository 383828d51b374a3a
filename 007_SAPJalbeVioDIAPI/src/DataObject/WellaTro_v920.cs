/*
 * Plain data holders for bank statement rows and filters, barcodes, batch numbers and batch
 * details, bills of exchange and bill-of-exchange transactions, plus list types that group them.
 * Each class deriving from DIData keeps one private field per property. Each property setter first
 * calls the inherited RegisterChangedField with that property's own name and only then stores the
 * value, so a caller's writes leave a record of which properties were touched. Getters only read
 * fields and record nothing. Four classes expose a read-only UserFields property that comes from
 * the inherited LazyGetFields on each read, and the List subclasses carry XmlRoot attributes that
 * fix the root element name when XmlSerializer writes or reads a whole list.
 */
namespace SAP.JalbeVio.DIAPI.DataObject {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    /// <summary>
    /// Holds one line of a bank statement as independent fields: amounts, dates, partner and bank
    /// details, fee settings and posting choices. No setter reads or updates any other property, so
    /// related values such as debit, credit, balance and exchange rate are never derived from one
    /// another here and each must be set on its own.
    /// </summary>
    public class BankStatementRow : DIData {
        
        /// <summary>
        /// Backing fields hold their type defaults until a setter runs: 0 for long and double, null
        /// for string and for the child object, and the first declared member for each enum. A
        /// default is never registered, so a row whose DebitAmountFC was never set and one
        /// explicitly set to 0 hold the same value but differ in what RegisterChangedField was
        /// told.
        /// </summary>
        private long externalBankStatementNoField;
        
        private string accountNumberField;
        
        private long sequenceNoField;
        
        private string accountNameField;
        
        private string referenceField;
        
        private string dueDateField;
        
        private string detailsField;
        
        private double debitAmountFCField;
        
        private double creditAmountFCField;
        
        private string creditCurrencyField;
        
        private double balanceField;
        
        private long reconciliationNoField;
        
        private string externalCodeField;
        
        private string bPCodeField;
        
        private string bPNameField;
        
        private long statementNumberField;
        
        private string rowStatusField;
        
        private long visualOrderField;
        
        /// <summary>
        /// Starts at bpdt_PaymentReference, value 0, because that is the first member of
        /// DocNumTypeType and no initializer is given.
        /// </summary>
        private DocNumTypeType docNumTypeField;
        
        private string details2Field;
        
        private string paymentReferenceNoField;
        
        private CreateMethodType createMethodField;
        
        private string bankStmtLineDateField;
        
        private string bankStmtDueDateField;
        
        private long internalBankOpCodeField;
        
        private string bPBankAccountField;
        
        private double debitAmountLCField;
        
        private double creditAmountLCField;
        
        private double exchangeRateField;
        
        private string iBANofBPBankAccountField;
        
        private double feeOnTheLineField;
        
        private double vATAmountLCField;
        
        private double vATAmountFCField;
        
        private long journalEntryIDField;
        
        private long paymentIDField;
        
        private DocumentTypeType documentTypeField;
        
        private PostingMethodType postingMethodField;
        
        private string gLAccountforFeeField;
        
        private string feeProfitCenterField;
        
        private string feeProjectField;
        
        private string bPBankCodeField;
        
        private string feeDistributionRuleField;
        
        private string feeDistributionRule2Field;
        
        private string feeDistributionRule3Field;
        
        private string feeDistributionRule4Field;
        
        private string feeDistributionRule5Field;
        
        private string bPBICSwiftCodeField;
        
        private SourceType sourceField;
        
        /// <summary>
        /// Null until MultiplePayments is assigned; nothing in this class creates it on demand.
        /// </summary>
        private MultiplePayments multiplePaymentsField;
        
        /// <summary>
        /// There is no setter, so the object cannot be replaced through this property. Each read
        /// calls LazyGetFields again without registering a change, and whether repeated reads see
        /// the same instance depends on what that inherited method returns.
        /// </summary>
        public UserFields UserFields {
            get {
                return this.LazyGetFields();
            }
        }

        /// <summary>
        /// Pattern used by every property in this document: the getter returns the field unchanged,
        /// and the setter passes the literal property name to RegisterChangedField before writing
        /// the field. The setter never compares old and new values, so assigning 5 to a property
        /// already holding 5 still registers it.
        /// </summary>
        public long ExternalBankStatementNo {
            get {
                return this.externalBankStatementNoField;
            }
            set {
                // Registration comes first, so if RegisterChangedField throws, the assignment on
                // the next line never runs and the field keeps its old value. Renaming the
                // property without changing this string would leave the registered name at the old
                // spelling.
                this.RegisterChangedField("ExternalBankStatementNo");
                this.externalBankStatementNoField = value;
            }
        }
        
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.RegisterChangedField("AccountNumber");
                this.accountNumberField = value;
            }
        }
        
        public long SequenceNo {
            get {
                return this.sequenceNoField;
            }
            set {
                this.RegisterChangedField("SequenceNo");
                this.sequenceNoField = value;
            }
        }
        
        public string AccountName {
            get {
                return this.accountNameField;
            }
            set {
                this.RegisterChangedField("AccountName");
                this.accountNameField = value;
            }
        }
        
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.RegisterChangedField("Reference");
                this.referenceField = value;
            }
        }
        
        /// <summary>
        /// Dates in this class are plain strings; the setter neither parses nor checks their
        /// format, so any text, an empty string or null is stored and registered as given.
        /// </summary>
        public string DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.RegisterChangedField("DueDate");
                this.dueDateField = value;
            }
        }
        
        public string Details {
            get {
                return this.detailsField;
            }
            set {
                this.RegisterChangedField("Details");
                this.detailsField = value;
            }
        }
        
        /// <summary>
        /// Amounts are stored as double with no rounding, sign check or range limit; a negative
        /// value, zero or NaN is kept exactly as assigned.
        /// </summary>
        public double DebitAmountFC {
            get {
                return this.debitAmountFCField;
            }
            set {
                this.RegisterChangedField("DebitAmountFC");
                this.debitAmountFCField = value;
            }
        }
        
        public double CreditAmountFC {
            get {
                return this.creditAmountFCField;
            }
            set {
                this.RegisterChangedField("CreditAmountFC");
                this.creditAmountFCField = value;
            }
        }
        
        public string CreditCurrency {
            get {
                return this.creditCurrencyField;
            }
            set {
                this.RegisterChangedField("CreditCurrency");
                this.creditCurrencyField = value;
            }
        }
        
        /// <summary>
        /// Balance is an independent field: setting DebitAmountFC or CreditAmountFC does not change
        /// it, and setting it does not alter either amount.
        /// </summary>
        public double Balance {
            get {
                return this.balanceField;
            }
            set {
                this.RegisterChangedField("Balance");
                this.balanceField = value;
            }
        }
        
        /// <summary>
        /// ReconciliationNo, StatementNumber, JournalEntryID and PaymentID are plain long values
        /// with no lookup or existence check here, so any number, including 0 or a negative one, is
        /// accepted.
        /// </summary>
        public long ReconciliationNo {
            get {
                return this.reconciliationNoField;
            }
            set {
                this.RegisterChangedField("ReconciliationNo");
                this.reconciliationNoField = value;
            }
        }
        
        public string ExternalCode {
            get {
                return this.externalCodeField;
            }
            set {
                this.RegisterChangedField("ExternalCode");
                this.externalCodeField = value;
            }
        }
        
        public string BPCode {
            get {
                return this.bPCodeField;
            }
            set {
                this.RegisterChangedField("BPCode");
                this.bPCodeField = value;
            }
        }
        
        public string BPName {
            get {
                return this.bPNameField;
            }
            set {
                this.RegisterChangedField("BPName");
                this.bPNameField = value;
            }
        }
        
        public long StatementNumber {
            get {
                return this.statementNumberField;
            }
            set {
                this.RegisterChangedField("StatementNumber");
                this.statementNumberField = value;
            }
        }
        
        public string RowStatus {
            get {
                return this.rowStatusField;
            }
            set {
                this.RegisterChangedField("RowStatus");
                this.rowStatusField = value;
            }
        }
        
        public long VisualOrder {
            get {
                return this.visualOrderField;
            }
            set {
                this.RegisterChangedField("VisualOrder");
                this.visualOrderField = value;
            }
        }
        
        /// <summary>
        /// C# allows assigning a cast integer outside the declared members, for example
        /// (DocNumTypeType)7, and the setter stores and registers it like any other value because
        /// it does no validation.
        /// </summary>
        public DocNumTypeType DocNumType {
            get {
                return this.docNumTypeField;
            }
            set {
                this.RegisterChangedField("DocNumType");
                this.docNumTypeField = value;
            }
        }
        
        public string Details2 {
            get {
                return this.details2Field;
            }
            set {
                this.RegisterChangedField("Details2");
                this.details2Field = value;
            }
        }
        
        public string PaymentReferenceNo {
            get {
                return this.paymentReferenceNoField;
            }
            set {
                this.RegisterChangedField("PaymentReferenceNo");
                this.paymentReferenceNoField = value;
            }
        }
        
        /// <summary>
        /// Reads cmManual, value 0, when never set; cmAutomatic is 1.
        /// </summary>
        public CreateMethodType CreateMethod {
            get {
                return this.createMethodField;
            }
            set {
                this.RegisterChangedField("CreateMethod");
                this.createMethodField = value;
            }
        }
        
        public string BankStmtLineDate {
            get {
                return this.bankStmtLineDateField;
            }
            set {
                this.RegisterChangedField("BankStmtLineDate");
                this.bankStmtLineDateField = value;
            }
        }
        
        public string BankStmtDueDate {
            get {
                return this.bankStmtDueDateField;
            }
            set {
                this.RegisterChangedField("BankStmtDueDate");
                this.bankStmtDueDateField = value;
            }
        }
        
        public long InternalBankOpCode {
            get {
                return this.internalBankOpCodeField;
            }
            set {
                this.RegisterChangedField("InternalBankOpCode");
                this.internalBankOpCodeField = value;
            }
        }
        
        public string BPBankAccount {
            get {
                return this.bPBankAccountField;
            }
            set {
                this.RegisterChangedField("BPBankAccount");
                this.bPBankAccountField = value;
            }
        }
        
        /// <summary>
        /// The LC and FC amount pairs and ExchangeRate are unrelated in code. Setting ExchangeRate
        /// to 1.5 while DebitAmountFC is 100 leaves DebitAmountLC at whatever was last assigned,
        /// not 150.
        /// </summary>
        public double DebitAmountLC {
            get {
                return this.debitAmountLCField;
            }
            set {
                this.RegisterChangedField("DebitAmountLC");
                this.debitAmountLCField = value;
            }
        }
        
        public double CreditAmountLC {
            get {
                return this.creditAmountLCField;
            }
            set {
                this.RegisterChangedField("CreditAmountLC");
                this.creditAmountLCField = value;
            }
        }
        
        public double ExchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.RegisterChangedField("ExchangeRate");
                this.exchangeRateField = value;
            }
        }
        
        /// <summary>
        /// The IBAN and BIC values are kept as raw strings with no format, length or checksum
        /// check.
        /// </summary>
        public string IBANofBPBankAccount {
            get {
                return this.iBANofBPBankAccountField;
            }
            set {
                this.RegisterChangedField("IBANofBPBankAccount");
                this.iBANofBPBankAccountField = value;
            }
        }
        
        /// <summary>
        /// FeeOnTheLine and the two VAT amounts are separate doubles; none is computed from the
        /// others or from the debit and credit amounts.
        /// </summary>
        public double FeeOnTheLine {
            get {
                return this.feeOnTheLineField;
            }
            set {
                this.RegisterChangedField("FeeOnTheLine");
                this.feeOnTheLineField = value;
            }
        }
        
        public double VATAmountLC {
            get {
                return this.vATAmountLCField;
            }
            set {
                this.RegisterChangedField("VATAmountLC");
                this.vATAmountLCField = value;
            }
        }
        
        public double VATAmountFC {
            get {
                return this.vATAmountFCField;
            }
            set {
                this.RegisterChangedField("VATAmountFC");
                this.vATAmountFCField = value;
            }
        }
        
        public long JournalEntryID {
            get {
                return this.journalEntryIDField;
            }
            set {
                this.RegisterChangedField("JournalEntryID");
                this.journalEntryIDField = value;
            }
        }
        
        public long PaymentID {
            get {
                return this.paymentIDField;
            }
            set {
                this.RegisterChangedField("PaymentID");
                this.paymentIDField = value;
            }
        }
        
        /// <summary>
        /// An unset row reports bsdtReceipts, value 0, because that is the first DocumentTypeType
        /// member.
        /// </summary>
        public DocumentTypeType DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.RegisterChangedField("DocumentType");
                this.documentTypeField = value;
            }
        }
        
        /// <summary>
        /// An unset row reports pmGLAccountBankAccount, value 0, the first PostingMethodType
        /// member.
        /// </summary>
        public PostingMethodType PostingMethod {
            get {
                return this.postingMethodField;
            }
            set {
                this.RegisterChangedField("PostingMethod");
                this.postingMethodField = value;
            }
        }
        
        /// <summary>
        /// The fee account, profit center, project and distribution rule strings are stored
        /// independently; nothing here checks that they agree with each other or with FeeOnTheLine.
        /// </summary>
        public string GLAccountforFee {
            get {
                return this.gLAccountforFeeField;
            }
            set {
                this.RegisterChangedField("GLAccountforFee");
                this.gLAccountforFeeField = value;
            }
        }
        
        public string FeeProfitCenter {
            get {
                return this.feeProfitCenterField;
            }
            set {
                this.RegisterChangedField("FeeProfitCenter");
                this.feeProfitCenterField = value;
            }
        }
        
        public string FeeProject {
            get {
                return this.feeProjectField;
            }
            set {
                this.RegisterChangedField("FeeProject");
                this.feeProjectField = value;
            }
        }
        
        public string BPBankCode {
            get {
                return this.bPBankCodeField;
            }
            set {
                this.RegisterChangedField("BPBankCode");
                this.bPBankCodeField = value;
            }
        }

        /// <summary>
        /// The five distribution rule properties are separate slots with their own registered
        /// names. Setting FeeDistributionRule3 alone registers only "FeeDistributionRule3" and
        /// leaves the other four at null.
        /// </summary>
        public string FeeDistributionRule {
            get {
                return this.feeDistributionRuleField;
            }
            set {
                this.RegisterChangedField("FeeDistributionRule");
                this.feeDistributionRuleField = value;
            }
        }
        
        public string FeeDistributionRule2 {
            get {
                return this.feeDistributionRule2Field;
            }
            set {
                this.RegisterChangedField("FeeDistributionRule2");
                this.feeDistributionRule2Field = value;
            }
        }
        
        public string FeeDistributionRule3 {
            get {
                return this.feeDistributionRule3Field;
            }
            set {
                this.RegisterChangedField("FeeDistributionRule3");
                this.feeDistributionRule3Field = value;
            }
        }
        
        public string FeeDistributionRule4 {
            get {
                return this.feeDistributionRule4Field;
            }
            set {
                this.RegisterChangedField("FeeDistributionRule4");
                this.feeDistributionRule4Field = value;
            }
        }
        
        public string FeeDistributionRule5 {
            get {
                return this.feeDistributionRule5Field;
            }
            set {
                this.RegisterChangedField("FeeDistributionRule5");
                this.feeDistributionRule5Field = value;
            }
        }
        
        public string BPBICSwiftCode {
            get {
                return this.bPBICSwiftCodeField;
            }
            set {
                this.RegisterChangedField("BPBICSwiftCode");
                this.bPBICSwiftCodeField = value;
            }
        }
        
        /// <summary>
        /// An unset row reports bsImported, value 0, the first SourceType member.
        /// </summary>
        public SourceType Source {
            get {
                return this.sourceField;
            }
            set {
                this.RegisterChangedField("Source");
                this.sourceField = value;
            }
        }
        
        /// <summary>
        /// Stores the reference it is given. Later changes made inside that object do not pass
        /// through this setter, so this setter does not register them as a change of
        /// MultiplePayments.
        /// </summary>
        public MultiplePayments MultiplePayments {
            get {
                return this.multiplePaymentsField;
            }
            set {
                this.RegisterChangedField("MultiplePayments");
                this.multiplePaymentsField = value;
            }
        }
        
        /// <summary>
        /// Members take implicit values in declaration order, cmManual 0 and cmAutomatic 1.
        /// Inserting a member before an existing one renumbers every member after it, which changes
        /// any stored numeric value.
        /// </summary>
        public enum CreateMethodType {
            
            cmManual,
            
            cmAutomatic,
        }
        
        /// <summary>
        /// Implicit values: bpdt_PaymentReference 0, bpdt_ISR 1, bpdt_DocNum 2.
        /// </summary>
        public enum DocNumTypeType {
            
            bpdt_PaymentReference,
            
            bpdt_ISR,
            
            bpdt_DocNum,
        }
        
        /// <summary>
        /// Implicit values run from bsdtReceipts 0 to bsdtJournalEntry 8; for example
        /// bsdtDownPaymentIncoming is 4 and bsdtRevertInvoices is 6.
        /// </summary>
        public enum DocumentTypeType {
            
            bsdtReceipts,
            
            bsdtPaymentToVendor,
            
            bsdtInvoices,
            
            bsdtPurchases,
            
            bsdtDownPaymentIncoming,
            
            bsdtDownPaymentOutgoing,
            
            bsdtRevertInvoices,
            
            bsdtRevertPurchases,
            
            bsdtJournalEntry,
        }
        
        /// <summary>
        /// Implicit values run from pmGLAccountBankAccount 0 to pmIgnore 4, with
        /// pmInterimAccountBankAccount at 2 and pmExternalReconciliation at 3.
        /// </summary>
        public enum PostingMethodType {
            
            pmGLAccountBankAccount,
            
            pmBussinessPartnerBankAccount,
            
            pmInterimAccountBankAccount,
            
            pmExternalReconciliation,
            
            pmIgnore,
        }
        
        /// <summary>
        /// Implicit values: bsImported 0, bsImportedAndAmended 1, bsManuallyEntered 2.
        /// </summary>
        public enum SourceType {
            
            bsImported,
            
            bsImportedAndAmended,
            
            bsManuallyEntered,
        }
    }

    /// <summary>
    /// A list of bank statement rows. The attribute makes XmlSerializer use BankStatementRows as
    /// the root element name, and the class adds no members or change tracking of its own, so Add
    /// and Remove register nothing.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("BankStatementRows")]
    public class BankStatementRows : List<BankStatementRow> {
    }

    /// <summary>
    /// Three optional string criteria with the same register-then-store setters. An unset criterion
    /// stays null and is never passed to RegisterChangedField, unlike one set explicitly to an
    /// empty string.
    /// </summary>
    public class BankStatementsFilter : DIData {
        
        private string countryField;
        
        private string bankField;

        private string accountField;

        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.RegisterChangedField("Country");
                this.countryField = value;
            }
        }
        
        public string Bank {
            get {
                return this.bankField;
            }
            set {
                this.RegisterChangedField("Bank");
                this.bankField = value;
            }
        }
        
        public string Account {
            get {
                return this.accountField;
            }
            set {
                this.RegisterChangedField("Account");
                this.accountField = value;
            }
        }
    }

    /// <summary>
    /// A List subclass whose only addition is the XmlRoot name used when XmlSerializer handles the
    /// whole list.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("BankStatements")]
    public class BankStatements : List<BankStatement> {
    }

    /// <summary>
    /// Same shape: a List subclass whose only addition is its XmlRoot element name, with no change
    /// tracking of its own.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("BankStatementsParams")]
    public class BankStatementsParams : List<BankStatementParams> {
    }

    /// <summary>
    /// One barcode entry tied to ItemNo and UoMEntry, with AbsEntry as its number and an optional
    /// FreeText note; every property is a simple register-then-store field.
    /// </summary>
    public class BarCode : DIData {
        
        private long absEntryField;
        
        private string itemNoField;
        
        private long uoMEntryField;
        
        private string barcodeField;
        
        private string freeTextField;
        
        public long AbsEntry {
            get {
                return this.absEntryField;
            }
            set {
                this.RegisterChangedField("AbsEntry");
                this.absEntryField = value;
            }
        }
        
        public string ItemNo {
            get {
                return this.itemNoField;
            }
            set {
                this.RegisterChangedField("ItemNo");
                this.itemNoField = value;
            }
        }
        
        public long UoMEntry {
            get {
                return this.uoMEntryField;
            }
            set {
                this.RegisterChangedField("UoMEntry");
                this.uoMEntryField = value;
            }
        }
        
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.RegisterChangedField("Barcode");
                this.barcodeField = value;
            }
        }
        
        public string FreeText {
            get {
                return this.freeTextField;
            }
            set {
                this.RegisterChangedField("FreeText");
                this.freeTextField = value;
            }
        }
    }

    /// <summary>
    /// Has the same four key properties as BarCode but no FreeText. It is a separate class rather
    /// than a base or subclass, so values move between the two only property by property, and each
    /// copy registers in the target.
    /// </summary>
    public class BarCodeParams : DIData {
        
        private long absEntryField;
        
        private string itemNoField;
        
        private long uoMEntryField;
        
        private string barcodeField;
        
        public long AbsEntry {
            get {
                return this.absEntryField;
            }
            set {
                this.RegisterChangedField("AbsEntry");
                this.absEntryField = value;
            }
        }
        
        public string ItemNo {
            get {
                return this.itemNoField;
            }
            set {
                this.RegisterChangedField("ItemNo");
                this.itemNoField = value;
            }
        }
        
        public long UoMEntry {
            get {
                return this.uoMEntryField;
            }
            set {
                this.RegisterChangedField("UoMEntry");
                this.uoMEntryField = value;
            }
        }
        
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.RegisterChangedField("Barcode");
                this.barcodeField = value;
            }
        }
    }

    /// <summary>
    /// A list of BarCodeParams with a fixed XmlRoot name; adding or removing items registers
    /// nothing on the list or its items.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("BarCodeParamsCollection")]
    public class BarCodeParamsCollection : List<BarCodeParams> {
    }

    /// <summary>
    /// A batch entry holding serial numbers, date strings, a location, notes, a quantity and a
    /// BaseLineNumber. Unlike BatchNumberDetail, it has no UserFields property.
    /// </summary>
    public class BatchNumber : DIData {
        
        private string batchNumberField;
        
        private string manufacturerSerialNumberField;
        
        private string internalSerialNumberField;
        
        private string expiryDateField;
        
        private string manufacturingDateField;
        
        private string addmisionDateField;
        
        private string locationField;
        
        private string notesField;
        
        private double quantityField;
        
        private long baseLineNumberField;
        
        /// <summary>
        /// The batch number text is exposed as BatchNumberEnumType, backed by batchNumberField, and
        /// the setter registers "BatchNumberEnumType". Code looking for a property literally named
        /// BatchNumber on this class finds none.
        /// </summary>
        public string BatchNumberEnumType {
            get {
                return this.batchNumberField;
            }
            set {
                this.RegisterChangedField("BatchNumberEnumType");
                this.batchNumberField = value;
            }
        }
        
        public string ManufacturerSerialNumber {
            get {
                return this.manufacturerSerialNumberField;
            }
            set {
                this.RegisterChangedField("ManufacturerSerialNumber");
                this.manufacturerSerialNumberField = value;
            }
        }
        
        public string InternalSerialNumber {
            get {
                return this.internalSerialNumberField;
            }
            set {
                this.RegisterChangedField("InternalSerialNumber");
                this.internalSerialNumberField = value;
            }
        }
        
        public string ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.RegisterChangedField("ExpiryDate");
                this.expiryDateField = value;
            }
        }
        
        public string ManufacturingDate {
            get {
                return this.manufacturingDateField;
            }
            set {
                this.RegisterChangedField("ManufacturingDate");
                this.manufacturingDateField = value;
            }
        }
        
        /// <summary>
        /// AddmisionDate is the property's actual name and registered string. It is independent of
        /// ManufacturingDate and ExpiryDate, and no ordering between the three dates is checked.
        /// </summary>
        public string AddmisionDate {
            get {
                return this.addmisionDateField;
            }
            set {
                this.RegisterChangedField("AddmisionDate");
                this.addmisionDateField = value;
            }
        }
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.RegisterChangedField("Location");
                this.locationField = value;
            }
        }

        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.RegisterChangedField("Notes");
                this.notesField = value;
            }
        }
        
        /// <summary>
        /// Quantity accepts any double, including 0, negatives and fractions such as 2.5, with no
        /// check against other data here.
        /// </summary>
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.RegisterChangedField("Quantity");
                this.quantityField = value;
            }
        }
        
        /// <summary>
        /// BaseLineNumber holds 0 when never set, which by value alone cannot be told from an
        /// explicit 0.
        /// </summary>
        public long BaseLineNumber {
            get {
                return this.baseLineNumberField;
            }
            set {
                this.RegisterChangedField("BaseLineNumber");
                this.baseLineNumberField = value;
            }
        }
    }

    /// <summary>
    /// Detail record for one batch of an item, carrying DocEntry and SystemNumber along with a
    /// status, two attribute strings and three date strings. It is one of the classes that also
    /// exposes UserFields.
    /// </summary>
    public class BatchNumberDetail : DIData {
        
        private long docEntryField;
        
        private string itemCodeField;
        
        private string itemDescriptionField;
        
        private StatusType statusField;
        
        private string batchField;
        
        private string batchAttribute1Field;
        
        private string batchAttribute2Field;
        
        private string admissionDateField;
        
        private string manufacturingDateField;
        
        private string expirationDateField;
        
        private string detailsField;
        
        private long systemNumberField;
        
        public UserFields UserFields {
            get {
                return this.LazyGetFields();
            }
        }

        public long DocEntry {
            get {
                return this.docEntryField;
            }
            set {
                this.RegisterChangedField("DocEntry");
                this.docEntryField = value;
            }
        }
        
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.RegisterChangedField("ItemCode");
                this.itemCodeField = value;
            }
        }
        
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.RegisterChangedField("ItemDescription");
                this.itemDescriptionField = value;
            }
        }
        
        /// <summary>
        /// Because bdsStatus_Locked is the first StatusType member, a freshly created object reads
        /// as bdsStatus_Locked before any status is assigned.
        /// </summary>
        public StatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.RegisterChangedField("Status");
                this.statusField = value;
            }
        }
        
        public string Batch {
            get {
                return this.batchField;
            }
            set {
                this.RegisterChangedField("Batch");
                this.batchField = value;
            }
        }
        
        public string BatchAttribute1 {
            get {
                return this.batchAttribute1Field;
            }
            set {
                this.RegisterChangedField("BatchAttribute1");
                this.batchAttribute1Field = value;
            }
        }
        
        public string BatchAttribute2 {
            get {
                return this.batchAttribute2Field;
            }
            set {
                this.RegisterChangedField("BatchAttribute2");
                this.batchAttribute2Field = value;
            }
        }
        
        public string AdmissionDate {
            get {
                return this.admissionDateField;
            }
            set {
                this.RegisterChangedField("AdmissionDate");
                this.admissionDateField = value;
            }
        }
        
        public string ManufacturingDate {
            get {
                return this.manufacturingDateField;
            }
            set {
                this.RegisterChangedField("ManufacturingDate");
                this.manufacturingDateField = value;
            }
        }
        
        public string ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.RegisterChangedField("ExpirationDate");
                this.expirationDateField = value;
            }
        }
        
        public string Details {
            get {
                return this.detailsField;
            }
            set {
                this.RegisterChangedField("Details");
                this.detailsField = value;
            }
        }
        
        public long SystemNumber {
            get {
                return this.systemNumberField;
            }
            set {
                this.RegisterChangedField("SystemNumber");
                this.systemNumberField = value;
            }
        }

        /// <summary>
        /// Implicit values: bdsStatus_Locked 0, bdsStatus_NotAccessible 1, bdsStatus_Released 2.
        /// </summary>
        public enum StatusType {
            
            bdsStatus_Locked,
            
            bdsStatus_NotAccessible,
            
            bdsStatus_Released,
        }
    }

    /// <summary>
    /// Carries only DocEntry, with the same register-then-store setter as the full detail class; an
    /// unset instance holds 0.
    /// </summary>
    public class BatchNumberDetailParams : DIData {
        
        private long docEntryField;
        
        public long DocEntry {
            get {
                return this.docEntryField;
            }
            set {
                this.RegisterChangedField("DocEntry");
                this.docEntryField = value;
            }
        }
    }

    /// <summary>
    /// A list of BatchNumber objects named by XmlRoot. It holds references, so a batch changed
    /// after being added shows that change through the list, and the registration happens on that
    /// batch object, not on the list.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("BatchNumbers")]
    public class BatchNumbers : List<BatchNumber> {
    }

    /// <summary>
    /// One bill of exchange with its number, due date, bank and payment details, tax, folio and a
    /// set of charge amounts with their own dates. Every property is independent, no total or net
    /// amount is computed from the pieces, and there is no UserFields property.
    /// </summary>
    public class BillOfExchange : DIData {
        
        private long billOfExchangeNoField;
        
        private string billOfExchangeDueDateField;
        
        private string detailsField;
        
        private string referenceNoField;
        
        private string remarksField;
        
        private string paymentMethodCodeField;
        
        private string bPBankCodeField;
        
        private string bPBankActField;
        
        private string bPBankCountryField;
        
        private string controlKeyField;
        
        private string paymentEngineStatus1Field;
        
        private string paymentEngineStatus2Field;
        
        private string paymentEngineStatus3Field;
        
        private string stampTaxCodeField;
        
        /// <summary>
        /// StampTaxAmount is not derived from StampTaxCode; setting the code alone leaves the
        /// amount at 0 or at its last value.
        /// </summary>
        private double stampTaxAmountField;
        
        private long folioNumberField;
        
        private string folioPrefixStringField;
        
        private double interestAmountField;
        
        private double discountAmountField;
        
        private double fineAmountField;
        
        private string interestDateField;
        
        private string discountDateField;
        
        private string fineDateField;
        
        private double iOFAmountField;
        
        private double serviceFeeAmountField;
        
        private double otherExpensesAmountField;

        private double otherIncomesAmountField;

        public long BillOfExchangeNo {
            get {
                return this.billOfExchangeNoField;
            }
            set {
                this.RegisterChangedField("BillOfExchangeNo");
                this.billOfExchangeNoField = value;
            }
        }
        
        public string BillOfExchangeDueDate {
            get {
                return this.billOfExchangeDueDateField;
            }
            set {
                this.RegisterChangedField("BillOfExchangeDueDate");
                this.billOfExchangeDueDateField = value;
            }
        }
        
        public string Details {
            get {
                return this.detailsField;
            }
            set {
                this.RegisterChangedField("Details");
                this.detailsField = value;
            }
        }
        
        public string ReferenceNo {
            get {
                return this.referenceNoField;
            }
            set {
                this.RegisterChangedField("ReferenceNo");
                this.referenceNoField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.RegisterChangedField("Remarks");
                this.remarksField = value;
            }
        }
        
        public string PaymentMethodCode {
            get {
                return this.paymentMethodCodeField;
            }
            set {
                this.RegisterChangedField("PaymentMethodCode");
                this.paymentMethodCodeField = value;
            }
        }
        
        public string BPBankCode {
            get {
                return this.bPBankCodeField;
            }
            set {
                this.RegisterChangedField("BPBankCode");
                this.bPBankCodeField = value;
            }
        }
        
        public string BPBankAct {
            get {
                return this.bPBankActField;
            }
            set {
                this.RegisterChangedField("BPBankAct");
                this.bPBankActField = value;
            }
        }
        
        public string BPBankCountry {
            get {
                return this.bPBankCountryField;
            }
            set {
                this.RegisterChangedField("BPBankCountry");
                this.bPBankCountryField = value;
            }
        }
        
        public string ControlKey {
            get {
                return this.controlKeyField;
            }
            set {
                this.RegisterChangedField("ControlKey");
                this.controlKeyField = value;
            }
        }
        
        /// <summary>
        /// Three separate status strings with no ordering or relationship enforced between them.
        /// </summary>
        public string PaymentEngineStatus1 {
            get {
                return this.paymentEngineStatus1Field;
            }
            set {
                this.RegisterChangedField("PaymentEngineStatus1");
                this.paymentEngineStatus1Field = value;
            }
        }
        
        public string PaymentEngineStatus2 {
            get {
                return this.paymentEngineStatus2Field;
            }
            set {
                this.RegisterChangedField("PaymentEngineStatus2");
                this.paymentEngineStatus2Field = value;
            }
        }
        
        public string PaymentEngineStatus3 {
            get {
                return this.paymentEngineStatus3Field;
            }
            set {
                this.RegisterChangedField("PaymentEngineStatus3");
                this.paymentEngineStatus3Field = value;
            }
        }
        
        public string StampTaxCode {
            get {
                return this.stampTaxCodeField;
            }
            set {
                this.RegisterChangedField("StampTaxCode");
                this.stampTaxCodeField = value;
            }
        }
        
        public double StampTaxAmount {
            get {
                return this.stampTaxAmountField;
            }
            set {
                this.RegisterChangedField("StampTaxAmount");
                this.stampTaxAmountField = value;
            }
        }
        
        /// <summary>
        /// FolioNumber and FolioPrefixString are stored separately; no combined folio text is built
        /// here.
        /// </summary>
        public long FolioNumber {
            get {
                return this.folioNumberField;
            }
            set {
                this.RegisterChangedField("FolioNumber");
                this.folioNumberField = value;
            }
        }
        
        public string FolioPrefixString {
            get {
                return this.folioPrefixStringField;
            }
            set {
                this.RegisterChangedField("FolioPrefixString");
                this.folioPrefixStringField = value;
            }
        }
        
        /// <summary>
        /// Interest, discount and fine amounts each have a matching date string below, but the
        /// pairs are not linked in code. Setting InterestAmount to 12.5 neither requires nor sets
        /// InterestDate.
        /// </summary>
        public double InterestAmount {
            get {
                return this.interestAmountField;
            }
            set {
                this.RegisterChangedField("InterestAmount");
                this.interestAmountField = value;
            }
        }
        
        public double DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.RegisterChangedField("DiscountAmount");
                this.discountAmountField = value;
            }
        }
        
        public double FineAmount {
            get {
                return this.fineAmountField;
            }
            set {
                this.RegisterChangedField("FineAmount");
                this.fineAmountField = value;
            }
        }
        
        public string InterestDate {
            get {
                return this.interestDateField;
            }
            set {
                this.RegisterChangedField("InterestDate");
                this.interestDateField = value;
            }
        }
        
        public string DiscountDate {
            get {
                return this.discountDateField;
            }
            set {
                this.RegisterChangedField("DiscountDate");
                this.discountDateField = value;
            }
        }
        
        public string FineDate {
            get {
                return this.fineDateField;
            }
            set {
                this.RegisterChangedField("FineDate");
                this.fineDateField = value;
            }
        }
        
        /// <summary>
        /// The remaining charge amounts are plain doubles with no sum kept. A total of IOFAmount,
        /// ServiceFeeAmount, OtherExpensesAmount and OtherIncomesAmount has to be worked out by the
        /// caller.
        /// </summary>
        public double IOFAmount {
            get {
                return this.iOFAmountField;
            }
            set {
                this.RegisterChangedField("IOFAmount");
                this.iOFAmountField = value;
            }
        }
        
        public double ServiceFeeAmount {
            get {
                return this.serviceFeeAmountField;
            }
            set {
                this.RegisterChangedField("ServiceFeeAmount");
                this.serviceFeeAmountField = value;
            }
        }
        
        public double OtherExpensesAmount {
            get {
                return this.otherExpensesAmountField;
            }
            set {
                this.RegisterChangedField("OtherExpensesAmount");
                this.otherExpensesAmountField = value;
            }
        }
        
        public double OtherIncomesAmount {
            get {
                return this.otherIncomesAmountField;
            }
            set {
                this.RegisterChangedField("OtherIncomesAmount");
                this.otherIncomesAmountField = value;
            }
        }
    }

    /// <summary>
    /// Records a StatusFrom and StatusTo pair with date, time and posting details, plus three child
    /// collections for lines, deposits and bank pages. The statuses are stored as given, and no
    /// rule here restricts which StatusTo may follow which StatusFrom.
    /// </summary>
    public class BillOfExchangeTransaction : DIData {
        
        private StatusFromType statusFromField;
        
        private StatusToType statusToField;
        
        private string transactionDateField;
        
        private string transactionTimeField;
        
        private IsBoeReconciledType isBoeReconciledField;
        
        /// <summary>
        /// TransactionNumber and BOETransactionkey are separate longs; neither is filled from the
        /// other.
        /// </summary>
        private long transactionNumberField;
        
        private string postingDateField;
        
        private string taxDateField;
        
        private long bOETransactionkeyField;
        
        private BillOfExchangeTransactionLines billOfExchangeTransactionLinesField;
        
        private BillOfExchangeTransDeposits billOfExchangeTransDepositsField;
        
        private BillOfExchangeTransBankPages billOfExchangeTransBankPagesField;
        
        public UserFields UserFields {
            get {
                return this.LazyGetFields();
            }
        }

        public StatusFromType StatusFrom {
            get {
                return this.statusFromField;
            }
            set {
                this.RegisterChangedField("StatusFrom");
                this.statusFromField = value;
            }
        }
        
        public StatusToType StatusTo {
            get {
                return this.statusToField;
            }
            set {
                this.RegisterChangedField("StatusTo");
                this.statusToField = value;
            }
        }
        
        /// <summary>
        /// TransactionDate and TransactionTime are separate strings, neither parsed, so combining
        /// them into one moment is left to the caller.
        /// </summary>
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.RegisterChangedField("TransactionDate");
                this.transactionDateField = value;
            }
        }
        
        public string TransactionTime {
            get {
                return this.transactionTimeField;
            }
            set {
                this.RegisterChangedField("TransactionTime");
                this.transactionTimeField = value;
            }
        }
        
        public IsBoeReconciledType IsBoeReconciled {
            get {
                return this.isBoeReconciledField;
            }
            set {
                this.RegisterChangedField("IsBoeReconciled");
                this.isBoeReconciledField = value;
            }
        }
        
        public long TransactionNumber {
            get {
                return this.transactionNumberField;
            }
            set {
                this.RegisterChangedField("TransactionNumber");
                this.transactionNumberField = value;
            }
        }
        
        public string PostingDate {
            get {
                return this.postingDateField;
            }
            set {
                this.RegisterChangedField("PostingDate");
                this.postingDateField = value;
            }
        }
        
        public string TaxDate {
            get {
                return this.taxDateField;
            }
            set {
                this.RegisterChangedField("TaxDate");
                this.taxDateField = value;
            }
        }
        
        public long BOETransactionkey {
            get {
                return this.bOETransactionkeyField;
            }
            set {
                this.RegisterChangedField("BOETransactionkey");
                this.bOETransactionkeyField = value;
            }
        }
        
        /// <summary>
        /// Stores the given list instance. Items added to it afterwards do not pass through this
        /// setter, so only replacing the whole list registers "BillOfExchangeTransactionLines"; the
        /// field stays null until assigned.
        /// </summary>
        public BillOfExchangeTransactionLines BillOfExchangeTransactionLines {
            get {
                return this.billOfExchangeTransactionLinesField;
            }
            set {
                this.RegisterChangedField("BillOfExchangeTransactionLines");
                this.billOfExchangeTransactionLinesField = value;
            }
        }
        
        public BillOfExchangeTransDeposits BillOfExchangeTransDeposits {
            get {
                return this.billOfExchangeTransDepositsField;
            }
            set {
                this.RegisterChangedField("BillOfExchangeTransDeposits");
                this.billOfExchangeTransDepositsField = value;
            }
        }
        
        public BillOfExchangeTransBankPages BillOfExchangeTransBankPages {
            get {
                return this.billOfExchangeTransBankPagesField;
            }
            set {
                this.RegisterChangedField("BillOfExchangeTransBankPages");
                this.billOfExchangeTransBankPagesField = value;
            }
        }
        
        /// <summary>
        /// tNO is 0 and therefore the default; tYES is 1.
        /// </summary>
        public enum IsBoeReconciledType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Implicit values: btfs_Sent 0, btfs_Generated 1, btfs_Deposited 2, btfs_Paid 3. An unset
        /// transaction reads btfs_Sent.
        /// </summary>
        public enum StatusFromType {
            
            btfs_Sent,
            
            btfs_Generated,
            
            btfs_Deposited,
            
            btfs_Paid,
        }
        
        /// <summary>
        /// Implicit values run from btts_Canceled 0 to btts_Closed 5. Generated, Deposit and Paid
        /// share numbers 1 to 3 with the matching StatusFromType members, but 0 is btts_Canceled
        /// here and btfs_Sent there, so casting a StatusFrom to StatusTo by number turns Sent into
        /// Canceled.
        /// </summary>
        public enum StatusToType {
            
            btts_Canceled,
            
            btts_Generated,
            
            btts_Deposit,
            
            btts_Paid,
            
            btts_Failed,
            
            btts_Closed,
        }
    }

    /// <summary>
    /// One bill listed in a transaction's lines, identified by BillOfExchangeNo, with a direction,
    /// a due date string and its own UserFields.
    /// </summary>
    public class BillOfExchangeTransactionLine : DIData {
        
        private long billOfExchangeNoField;
        
        private BillOfExchangeTypeType billOfExchangeTypeField;
        
        private string billOfExchangeDueDateField;
        
        public UserFields UserFields {
            get {
                return this.LazyGetFields();
            }
        }

        public long BillOfExchangeNo {
            get {
                return this.billOfExchangeNoField;
            }
            set {
                this.RegisterChangedField("BillOfExchangeNo");
                this.billOfExchangeNoField = value;
            }
        }
        
        public BillOfExchangeTypeType BillOfExchangeType {
            get {
                return this.billOfExchangeTypeField;
            }
            set {
                this.RegisterChangedField("BillOfExchangeType");
                this.billOfExchangeTypeField = value;
            }
        }
        
        public string BillOfExchangeDueDate {
            get {
                return this.billOfExchangeDueDateField;
            }
            set {
                this.RegisterChangedField("BillOfExchangeDueDate");
                this.billOfExchangeDueDateField = value;
            }
        }

        /// <summary>
        /// bobt_Incoming is 0 and the value of an unset line; bobt_Outgoing is 1.
        /// </summary>
        public enum BillOfExchangeTypeType {
            
            bobt_Incoming,
            
            bobt_Outgoing,
        }
    }

    /// <summary>
    /// The list of transaction lines with its XmlRoot name; it is the type of
    /// BillOfExchangeTransaction's BillOfExchangeTransactionLines property.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("BillOfExchangeTransactionLines")]
    public class BillOfExchangeTransactionLines : List<BillOfExchangeTransactionLine> {
    }

    /// <summary>
    /// Holds only BOETransactionkey, matching the property of that name on
    /// BillOfExchangeTransaction. The two classes share nothing beyond DIData, so the value has to
    /// be copied across explicitly, and that copy registers here.
    /// </summary>
    public class BillOfExchangeTransactionParams : DIData {
        
        private long bOETransactionkeyField;
        
        public long BOETransactionkey {
            get {
                return this.bOETransactionkeyField;
            }
            set {
                this.RegisterChangedField("BOETransactionkey");
                this.bOETransactionkeyField = value;
            }
        }
    }
}
