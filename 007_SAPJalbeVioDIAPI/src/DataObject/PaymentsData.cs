/*
 * Models a payment document as change-tracking data objects. Payment holds scalar values, the
 * nested enums that type its flag and status properties, and references to child collections; one
 * of those collections, PaymentAccounts, is a list of the PaymentAccount lines declared here.
 * Every property setter calls the inherited RegisterChangedField with the property's name and then
 * stores the value, while getters only return the backing field. Nothing here validates, converts
 * or cross-checks values, so related amounts, dates and codes agree only as far as the caller
 * makes them agree.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Payment declares no constructor, so a new instance starts with its longs and doubles at 0
    /// and its strings and child collections null. Each enum starts at its first declared member:
    /// for example, DocType reads rCustomer and Cancelled reads tNO before any set. The getters
    /// return these defaults as well, so a read cannot tell an unset value from one set to the
    /// default; only the setter path calls RegisterChangedField.
    /// </summary>
    public class Payment : DIData
    {



        /// <summary>
        /// Each backing field is touched only by its own property's accessors. That keeps the
        /// property as the single place where RegisterChangedField is called for that value;
        /// writing a field directly inside this class would store a value without that call.
        /// </summary>
        private long DocNumField;

        /// <summary>
        /// Typed by the nested DocTypeType. The separate DocTypte property uses DocTypteType, which
        /// has the same three member names but is a distinct type, so a value of one needs an
        /// explicit cast before it can be stored in the other.
        /// </summary>
        private Payment.DocTypeType DocTypeField;

        private Payment.HandWrittenType HandWrittenField;

        private Payment.PrintedType PrintedField;

        /// <summary>
        /// Dates are kept as strings and are not parsed here, so any text or null is stored exactly
        /// as given and returned unchanged. The format is whatever the caller supplies, and
        /// DocDate, TaxDate, TransferDate, VatDate and DueDate are never compared with one another.
        /// </summary>
        private string DocDateField;

        private string CardCodeField;

        private string CardNameField;

        private string AddressField;

        private string CashAccountField;

        private string DocCurrencyField;

        /// <summary>
        /// Amounts are binary doubles, so some decimal sums are not exact: a value computed as 0.1
        /// + 0.2 and stored here reads back as 0.30000000000000004, not 0.3. Any comparison of
        /// totals should allow for that.
        /// </summary>
        private double CashSumField;

        private string CheckAccountField;

        private string TransferAccountField;

        private double TransferSumField;

        private string TransferDateField;

        private string TransferReferenceField;

        private Payment.LocalCurrencyType LocalCurrencyField;

        private double DocRateField;

        private string Reference1Field;

        private string Reference2Field;

        private string CounterReferenceField;

        private string RemarksField;

        private string JournalRemarksField;

        private Payment.SplitTransactionType SplitTransactionField;

        private long ContactPersonCodeField;

        private Payment.ApplyVATType ApplyVATField;

        private string TaxDateField;

        private long SeriesField;

        private string BankCodeField;

        private string BankAccountField;

        private double DiscountPercentField;

        private string ProjectCodeField;

        private Payment.CurrencyIsLocalType CurrencyIsLocalField;

        private double DeductionPercentField;

        private double DeductionSumField;

        private double CashSumFCField;

        private double CashSumSysField;

        private string BoeAccountField;

        private double BillOfExchangeAmountField;

        private Payment.BillofExchangeStatusType BillofExchangeStatusField;

        private double BillOfExchangeAmountFCField;

        private double BillOfExchangeAmountSCField;

        private string BillOfExchangeAgentField;

        private string WTCodeField;

        private double WTAmountField;

        private double WTAmountFCField;

        private double WTAmountSCField;

        private string WTAccountField;

        private double WTTaxableAmountField;

        private Payment.ProformaType ProformaField;

        private string PayToBankCodeField;

        private string PayToBankBranchField;

        private string PayToBankAccountNoField;

        private string PayToCodeField;

        private string PayToBankCountryField;

        private Payment.IsPayToBankType IsPayToBankField;

        private long DocEntryField;

        private Payment.PaymentPriorityType PaymentPriorityField;

        private string TaxGroupField;

        private double BankChargeAmountField;

        private double BankChargeAmountInFCField;

        private double BankChargeAmountInSCField;

        private double UnderOverpaymentdifferenceField;

        private double UnderOverpaymentdiffSCField;

        private double WtBaseSumField;

        private double WtBaseSumFCField;

        private double WtBaseSumSCField;

        private string VatDateField;

        private string TransactionCodeField;

        private Payment.PaymentTypeType PaymentTypeField;

        private double TransferRealAmountField;

        private Payment.DocObjectCodeType DocObjectCodeField;

        private Payment.DocTypteType DocTypteField;

        private string DueDateField;

        private long LocationCodeField;

        private Payment.CancelledType CancelledField;

        private string ControlAccountField;

        private double UnderOverpaymentdiffFCField;

        private Payment.AuthorizationStatusType AuthorizationStatusField;

        private long BPLIDField;

        private string BPLNameField;

        private string VATRegNumField;

        /// <summary>
        /// Child collections start null and no code in this class creates them. A caller must
        /// assign an instance through the setter before adding lines; otherwise reading
        /// PaymentChecks and calling a member on it meets a null reference.
        /// </summary>
        private PaymentChecks PaymentChecksField;

        private PaymentInvoices PaymentInvoicesField;

        private PaymentCreditCards PaymentCreditCardsField;

        private PaymentAccounts PaymentAccountsField;

        private BillOfExchange BillOfExchangeField;

        private CashFlowAssignments CashFlowAssignmentsField;

        private Payments_ApprovalRequests Payments_ApprovalRequestsField;

        /// <summary>
        /// The setter registers first and assigns second. If RegisterChangedField throws, the
        /// backing field keeps its old value. A value equal to the current one is still registered,
        /// because nothing compares the two.
        /// </summary>
        public long DocNum
        {
            get
            {
                return this.DocNumField;
            }
            set
            {
                // The literal passed here matches the property name exactly, as it does in every
                // setter in these files. Renaming a property needs its literal changed by hand, or
                // the registered name and the property name will differ.
                RegisterChangedField("DocNum");
                this.DocNumField = value;
            }
        }

        public Payment.DocTypeType DocType
        {
            get
            {
                return this.DocTypeField;
            }
            set
            {
                RegisterChangedField("DocType");
                this.DocTypeField = value;
            }
        }

        /// <summary>
        /// Starts as tNO, the first member of HandWrittenType. Setting tNO explicitly leaves the
        /// read value the same but still goes through RegisterChangedField.
        /// </summary>
        public Payment.HandWrittenType HandWritten
        {
            get
            {
                return this.HandWrittenField;
            }
            set
            {
                RegisterChangedField("HandWritten");
                this.HandWrittenField = value;
            }
        }

        public Payment.PrintedType Printed
        {
            get
            {
                return this.PrintedField;
            }
            set
            {
                RegisterChangedField("Printed");
                this.PrintedField = value;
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
                RegisterChangedField("DocDate");
                this.DocDateField = value;
            }
        }

        /// <summary>
        /// Stored as given, with no trimming or case change, so " C1" and "C1" are kept as
        /// different values. CardName is an independent property: setting CardCode does not look up
        /// or fill CardName.
        /// </summary>
        public string CardCode
        {
            get
            {
                return this.CardCodeField;
            }
            set
            {
                RegisterChangedField("CardCode");
                this.CardCodeField = value;
            }
        }

        public string CardName
        {
            get
            {
                return this.CardNameField;
            }
            set
            {
                RegisterChangedField("CardName");
                this.CardNameField = value;
            }
        }

        public string Address
        {
            get
            {
                return this.AddressField;
            }
            set
            {
                RegisterChangedField("Address");
                this.AddressField = value;
            }
        }

        public string CashAccount
        {
            get
            {
                return this.CashAccountField;
            }
            set
            {
                RegisterChangedField("CashAccount");
                this.CashAccountField = value;
            }
        }

        public string DocCurrency
        {
            get
            {
                return this.DocCurrencyField;
            }
            set
            {
                RegisterChangedField("DocCurrency");
                this.DocCurrencyField = value;
            }
        }

        /// <summary>
        /// No sign or range check is made, so a negative amount such as -50.0 is stored as it is.
        /// CashSum is also not tied to CashSumFC or CashSumSys by any code here.
        /// </summary>
        public double CashSum
        {
            get
            {
                return this.CashSumField;
            }
            set
            {
                RegisterChangedField("CashSum");
                this.CashSumField = value;
            }
        }

        public string CheckAccount
        {
            get
            {
                return this.CheckAccountField;
            }
            set
            {
                RegisterChangedField("CheckAccount");
                this.CheckAccountField = value;
            }
        }

        public string TransferAccount
        {
            get
            {
                return this.TransferAccountField;
            }
            set
            {
                RegisterChangedField("TransferAccount");
                this.TransferAccountField = value;
            }
        }

        public double TransferSum
        {
            get
            {
                return this.TransferSumField;
            }
            set
            {
                RegisterChangedField("TransferSum");
                this.TransferSumField = value;
            }
        }

        public string TransferDate
        {
            get
            {
                return this.TransferDateField;
            }
            set
            {
                RegisterChangedField("TransferDate");
                this.TransferDateField = value;
            }
        }

        public string TransferReference
        {
            get
            {
                return this.TransferReferenceField;
            }
            set
            {
                RegisterChangedField("TransferReference");
                this.TransferReferenceField = value;
            }
        }

        /// <summary>
        /// LocalCurrency and CurrencyIsLocal are two separate properties of two separate enum
        /// types, both starting at tNO. Setting one to tYES leaves the other at whatever it held.
        /// </summary>
        public Payment.LocalCurrencyType LocalCurrency
        {
            get
            {
                return this.LocalCurrencyField;
            }
            set
            {
                RegisterChangedField("LocalCurrency");
                this.LocalCurrencyField = value;
            }
        }

        /// <summary>
        /// DocRate is stored as a plain double and is never applied to any amount in this class.
        /// Setting it to 1.25 changes no CashSum, CashSumFC or CashSumSys value.
        /// </summary>
        public double DocRate
        {
            get
            {
                return this.DocRateField;
            }
            set
            {
                RegisterChangedField("DocRate");
                this.DocRateField = value;
            }
        }

        public string Reference1
        {
            get
            {
                return this.Reference1Field;
            }
            set
            {
                RegisterChangedField("Reference1");
                this.Reference1Field = value;
            }
        }

        public string Reference2
        {
            get
            {
                return this.Reference2Field;
            }
            set
            {
                RegisterChangedField("Reference2");
                this.Reference2Field = value;
            }
        }

        public string CounterReference
        {
            get
            {
                return this.CounterReferenceField;
            }
            set
            {
                RegisterChangedField("CounterReference");
                this.CounterReferenceField = value;
            }
        }

        public string Remarks
        {
            get
            {
                return this.RemarksField;
            }
            set
            {
                RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }

        public string JournalRemarks
        {
            get
            {
                return this.JournalRemarksField;
            }
            set
            {
                RegisterChangedField("JournalRemarks");
                this.JournalRemarksField = value;
            }
        }

        public Payment.SplitTransactionType SplitTransaction
        {
            get
            {
                return this.SplitTransactionField;
            }
            set
            {
                RegisterChangedField("SplitTransaction");
                this.SplitTransactionField = value;
            }
        }

        public long ContactPersonCode
        {
            get
            {
                return this.ContactPersonCodeField;
            }
            set
            {
                RegisterChangedField("ContactPersonCode");
                this.ContactPersonCodeField = value;
            }
        }

        public Payment.ApplyVATType ApplyVAT
        {
            get
            {
                return this.ApplyVATField;
            }
            set
            {
                RegisterChangedField("ApplyVAT");
                this.ApplyVATField = value;
            }
        }

        public string TaxDate
        {
            get
            {
                return this.TaxDateField;
            }
            set
            {
                RegisterChangedField("TaxDate");
                this.TaxDateField = value;
            }
        }

        /// <summary>
        /// Series is a long that starts at 0. No default numbering series is picked here, so an
        /// unset Series simply reads 0.
        /// </summary>
        public long Series
        {
            get
            {
                return this.SeriesField;
            }
            set
            {
                RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }

        public string BankCode
        {
            get
            {
                return this.BankCodeField;
            }
            set
            {
                RegisterChangedField("BankCode");
                this.BankCodeField = value;
            }
        }

        public string BankAccount
        {
            get
            {
                return this.BankAccountField;
            }
            set
            {
                RegisterChangedField("BankAccount");
                this.BankAccountField = value;
            }
        }

        /// <summary>
        /// Any double is accepted, including values outside 0 to 100 such as 150 or -5, and NaN. No
        /// clamping is done and no amount is derived from the percentage.
        /// </summary>
        public double DiscountPercent
        {
            get
            {
                return this.DiscountPercentField;
            }
            set
            {
                RegisterChangedField("DiscountPercent");
                this.DiscountPercentField = value;
            }
        }

        public string ProjectCode
        {
            get
            {
                return this.ProjectCodeField;
            }
            set
            {
                RegisterChangedField("ProjectCode");
                this.ProjectCodeField = value;
            }
        }

        public Payment.CurrencyIsLocalType CurrencyIsLocal
        {
            get
            {
                return this.CurrencyIsLocalField;
            }
            set
            {
                RegisterChangedField("CurrencyIsLocal");
                this.CurrencyIsLocalField = value;
            }
        }

        /// <summary>
        /// DeductionPercent and DeductionSum are stored side by side with no link between them.
        /// Setting the percent to 10 with an amount of 500 does not make DeductionSum read 50.
        /// </summary>
        public double DeductionPercent
        {
            get
            {
                return this.DeductionPercentField;
            }
            set
            {
                RegisterChangedField("DeductionPercent");
                this.DeductionPercentField = value;
            }
        }

        public double DeductionSum
        {
            get
            {
                return this.DeductionSumField;
            }
            set
            {
                RegisterChangedField("DeductionSum");
                this.DeductionSumField = value;
            }
        }

        /// <summary>
        /// CashSumFC and CashSumSys are independent of CashSum. Setting CashSum to 100 leaves both
        /// at 0 unless they are set separately.
        /// </summary>
        public double CashSumFC
        {
            get
            {
                return this.CashSumFCField;
            }
            set
            {
                RegisterChangedField("CashSumFC");
                this.CashSumFCField = value;
            }
        }

        public double CashSumSys
        {
            get
            {
                return this.CashSumSysField;
            }
            set
            {
                RegisterChangedField("CashSumSys");
                this.CashSumSysField = value;
            }
        }

        public string BoeAccount
        {
            get
            {
                return this.BoeAccountField;
            }
            set
            {
                RegisterChangedField("BoeAccount");
                this.BoeAccountField = value;
            }
        }

        public double BillOfExchangeAmount
        {
            get
            {
                return this.BillOfExchangeAmountField;
            }
            set
            {
                RegisterChangedField("BillOfExchangeAmount");
                this.BillOfExchangeAmountField = value;
            }
        }

        /// <summary>
        /// This property name is spelled with a lowercase "of", unlike BillOfExchangeAmount and its
        /// siblings. Its registered literal follows that exact spelling, so changing the spelling
        /// in only one of the two places would make them disagree.
        /// </summary>
        public Payment.BillofExchangeStatusType BillofExchangeStatus
        {
            get
            {
                return this.BillofExchangeStatusField;
            }
            set
            {
                RegisterChangedField("BillofExchangeStatus");
                this.BillofExchangeStatusField = value;
            }
        }

        public double BillOfExchangeAmountFC
        {
            get
            {
                return this.BillOfExchangeAmountFCField;
            }
            set
            {
                RegisterChangedField("BillOfExchangeAmountFC");
                this.BillOfExchangeAmountFCField = value;
            }
        }

        public double BillOfExchangeAmountSC
        {
            get
            {
                return this.BillOfExchangeAmountSCField;
            }
            set
            {
                RegisterChangedField("BillOfExchangeAmountSC");
                this.BillOfExchangeAmountSCField = value;
            }
        }

        public string BillOfExchangeAgent
        {
            get
            {
                return this.BillOfExchangeAgentField;
            }
            set
            {
                RegisterChangedField("BillOfExchangeAgent");
                this.BillOfExchangeAgentField = value;
            }
        }

        /// <summary>
        /// The properties whose names start with WT form one group of a code, an account and five
        /// amounts, and nothing here keeps the amounts consistent with WTTaxableAmount or with the
        /// WtBaseSum values.
        /// </summary>
        public string WTCode
        {
            get
            {
                return this.WTCodeField;
            }
            set
            {
                RegisterChangedField("WTCode");
                this.WTCodeField = value;
            }
        }

        public double WTAmount
        {
            get
            {
                return this.WTAmountField;
            }
            set
            {
                RegisterChangedField("WTAmount");
                this.WTAmountField = value;
            }
        }

        public double WTAmountFC
        {
            get
            {
                return this.WTAmountFCField;
            }
            set
            {
                RegisterChangedField("WTAmountFC");
                this.WTAmountFCField = value;
            }
        }

        public double WTAmountSC
        {
            get
            {
                return this.WTAmountSCField;
            }
            set
            {
                RegisterChangedField("WTAmountSC");
                this.WTAmountSCField = value;
            }
        }

        public string WTAccount
        {
            get
            {
                return this.WTAccountField;
            }
            set
            {
                RegisterChangedField("WTAccount");
                this.WTAccountField = value;
            }
        }

        public double WTTaxableAmount
        {
            get
            {
                return this.WTTaxableAmountField;
            }
            set
            {
                RegisterChangedField("WTTaxableAmount");
                this.WTTaxableAmountField = value;
            }
        }

        public Payment.ProformaType Proforma
        {
            get
            {
                return this.ProformaField;
            }
            set
            {
                RegisterChangedField("Proforma");
                this.ProformaField = value;
            }
        }

        public string PayToBankCode
        {
            get
            {
                return this.PayToBankCodeField;
            }
            set
            {
                RegisterChangedField("PayToBankCode");
                this.PayToBankCodeField = value;
            }
        }

        public string PayToBankBranch
        {
            get
            {
                return this.PayToBankBranchField;
            }
            set
            {
                RegisterChangedField("PayToBankBranch");
                this.PayToBankBranchField = value;
            }
        }

        public string PayToBankAccountNo
        {
            get
            {
                return this.PayToBankAccountNoField;
            }
            set
            {
                RegisterChangedField("PayToBankAccountNo");
                this.PayToBankAccountNoField = value;
            }
        }

        public string PayToCode
        {
            get
            {
                return this.PayToCodeField;
            }
            set
            {
                RegisterChangedField("PayToCode");
                this.PayToCodeField = value;
            }
        }

        public string PayToBankCountry
        {
            get
            {
                return this.PayToBankCountryField;
            }
            set
            {
                RegisterChangedField("PayToBankCountry");
                this.PayToBankCountryField = value;
            }
        }

        /// <summary>
        /// IsPayToBank is a flag held apart from the PayToBank code, branch, account and country
        /// strings. Setting it to tYES does not require or fill any of them.
        /// </summary>
        public Payment.IsPayToBankType IsPayToBank
        {
            get
            {
                return this.IsPayToBankField;
            }
            set
            {
                RegisterChangedField("IsPayToBank");
                this.IsPayToBankField = value;
            }
        }

        /// <summary>
        /// DocEntry and DocNum are two separate longs, each starting at 0. Setting one does not
        /// change the other.
        /// </summary>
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

        /// <summary>
        /// Starts at bopp_Priority_1, the enum's zero value, so a fresh payment reads as the first
        /// priority rather than as having no priority.
        /// </summary>
        public Payment.PaymentPriorityType PaymentPriority
        {
            get
            {
                return this.PaymentPriorityField;
            }
            set
            {
                RegisterChangedField("PaymentPriority");
                this.PaymentPriorityField = value;
            }
        }

        public string TaxGroup
        {
            get
            {
                return this.TaxGroupField;
            }
            set
            {
                RegisterChangedField("TaxGroup");
                this.TaxGroupField = value;
            }
        }

        /// <summary>
        /// The three bank charge amounts are independent doubles. The InFC and InSC variants are
        /// not computed from BankChargeAmount.
        /// </summary>
        public double BankChargeAmount
        {
            get
            {
                return this.BankChargeAmountField;
            }
            set
            {
                RegisterChangedField("BankChargeAmount");
                this.BankChargeAmountField = value;
            }
        }

        public double BankChargeAmountInFC
        {
            get
            {
                return this.BankChargeAmountInFCField;
            }
            set
            {
                RegisterChangedField("BankChargeAmountInFC");
                this.BankChargeAmountInFCField = value;
            }
        }

        public double BankChargeAmountInSC
        {
            get
            {
                return this.BankChargeAmountInSCField;
            }
            set
            {
                RegisterChangedField("BankChargeAmountInSC");
                this.BankChargeAmountInSCField = value;
            }
        }

        /// <summary>
        /// This value and its SC and FC variants, UnderOverpaymentdiffSC and
        /// UnderOverpaymentdiffFC, are stored independently under their own registered names. The
        /// FC variant is declared later in the class but behaves the same way.
        /// </summary>
        public double UnderOverpaymentdifference
        {
            get
            {
                return this.UnderOverpaymentdifferenceField;
            }
            set
            {
                RegisterChangedField("UnderOverpaymentdifference");
                this.UnderOverpaymentdifferenceField = value;
            }
        }

        public double UnderOverpaymentdiffSC
        {
            get
            {
                return this.UnderOverpaymentdiffSCField;
            }
            set
            {
                RegisterChangedField("UnderOverpaymentdiffSC");
                this.UnderOverpaymentdiffSCField = value;
            }
        }

        public double WtBaseSum
        {
            get
            {
                return this.WtBaseSumField;
            }
            set
            {
                RegisterChangedField("WtBaseSum");
                this.WtBaseSumField = value;
            }
        }

        public double WtBaseSumFC
        {
            get
            {
                return this.WtBaseSumFCField;
            }
            set
            {
                RegisterChangedField("WtBaseSumFC");
                this.WtBaseSumFCField = value;
            }
        }

        public double WtBaseSumSC
        {
            get
            {
                return this.WtBaseSumSCField;
            }
            set
            {
                RegisterChangedField("WtBaseSumSC");
                this.WtBaseSumSCField = value;
            }
        }

        public string VatDate
        {
            get
            {
                return this.VatDateField;
            }
            set
            {
                RegisterChangedField("VatDate");
                this.VatDateField = value;
            }
        }

        public string TransactionCode
        {
            get
            {
                return this.TransactionCodeField;
            }
            set
            {
                RegisterChangedField("TransactionCode");
                this.TransactionCodeField = value;
            }
        }

        public Payment.PaymentTypeType PaymentType
        {
            get
            {
                return this.PaymentTypeField;
            }
            set
            {
                RegisterChangedField("PaymentType");
                this.PaymentTypeField = value;
            }
        }

        public double TransferRealAmount
        {
            get
            {
                return this.TransferRealAmountField;
            }
            set
            {
                RegisterChangedField("TransferRealAmount");
                this.TransferRealAmountField = value;
            }
        }

        public Payment.DocObjectCodeType DocObjectCode
        {
            get
            {
                return this.DocObjectCodeField;
            }
            set
            {
                RegisterChangedField("DocObjectCode");
                this.DocObjectCodeField = value;
            }
        }

        /// <summary>
        /// DocTypte registers under its own name, apart from DocType. Setting DocType to rSupplier
        /// leaves DocTypte at rCustomer unless it is set too.
        /// </summary>
        public Payment.DocTypteType DocTypte
        {
            get
            {
                return this.DocTypteField;
            }
            set
            {
                RegisterChangedField("DocTypte");
                this.DocTypteField = value;
            }
        }

        public string DueDate
        {
            get
            {
                return this.DueDateField;
            }
            set
            {
                RegisterChangedField("DueDate");
                this.DueDateField = value;
            }
        }

        public long LocationCode
        {
            get
            {
                return this.LocationCodeField;
            }
            set
            {
                RegisterChangedField("LocationCode");
                this.LocationCodeField = value;
            }
        }

        /// <summary>
        /// Setting Cancelled to tYES only stores the flag; no other property in this class changes
        /// in response.
        /// </summary>
        public Payment.CancelledType Cancelled
        {
            get
            {
                return this.CancelledField;
            }
            set
            {
                RegisterChangedField("Cancelled");
                this.CancelledField = value;
            }
        }

        public string ControlAccount
        {
            get
            {
                return this.ControlAccountField;
            }
            set
            {
                RegisterChangedField("ControlAccount");
                this.ControlAccountField = value;
            }
        }

        public double UnderOverpaymentdiffFC
        {
            get
            {
                return this.UnderOverpaymentdiffFCField;
            }
            set
            {
                RegisterChangedField("UnderOverpaymentdiffFC");
                this.UnderOverpaymentdiffFCField = value;
            }
        }

        /// <summary>
        /// Starts at pasWithout, the enum's zero value. Nothing here restricts which status may
        /// follow another, so any member can be assigned at any time.
        /// </summary>
        public Payment.AuthorizationStatusType AuthorizationStatus
        {
            get
            {
                return this.AuthorizationStatusField;
            }
            set
            {
                RegisterChangedField("AuthorizationStatus");
                this.AuthorizationStatusField = value;
            }
        }

        /// <summary>
        /// BPLID and BPLName are stored separately, and neither is looked up from the other.
        /// </summary>
        public long BPLID
        {
            get
            {
                return this.BPLIDField;
            }
            set
            {
                RegisterChangedField("BPLID");
                this.BPLIDField = value;
            }
        }

        public string BPLName
        {
            get
            {
                return this.BPLNameField;
            }
            set
            {
                RegisterChangedField("BPLName");
                this.BPLNameField = value;
            }
        }

        public string VATRegNum
        {
            get
            {
                return this.VATRegNumField;
            }
            set
            {
                RegisterChangedField("VATRegNum");
                this.VATRegNumField = value;
            }
        }

        /// <summary>
        /// The setter registers only the reference assignment. Later changes made through the
        /// returned object, such as adding items to it, do not pass through this setter and so do
        /// not call RegisterChangedField under this name.
        /// </summary>
        public PaymentChecks PaymentChecks
        {
            get
            {
                return this.PaymentChecksField;
            }
            set
            {
                RegisterChangedField("PaymentChecks");
                this.PaymentChecksField = value;
            }
        }

        public PaymentInvoices PaymentInvoices
        {
            get
            {
                return this.PaymentInvoicesField;
            }
            set
            {
                RegisterChangedField("PaymentInvoices");
                this.PaymentInvoicesField = value;
            }
        }

        public PaymentCreditCards PaymentCreditCards
        {
            get
            {
                return this.PaymentCreditCardsField;
            }
            set
            {
                RegisterChangedField("PaymentCreditCards");
                this.PaymentCreditCardsField = value;
            }
        }

        /// <summary>
        /// The only child collection type declared in this file. It is a List of PaymentAccount,
        /// and each PaymentAccount is itself a DIData that calls RegisterChangedField for its own
        /// properties.
        /// </summary>
        public PaymentAccounts PaymentAccounts
        {
            get
            {
                return this.PaymentAccountsField;
            }
            set
            {
                RegisterChangedField("PaymentAccounts");
                this.PaymentAccountsField = value;
            }
        }

        public BillOfExchange BillOfExchange
        {
            get
            {
                return this.BillOfExchangeField;
            }
            set
            {
                RegisterChangedField("BillOfExchange");
                this.BillOfExchangeField = value;
            }
        }

        public CashFlowAssignments CashFlowAssignments
        {
            get
            {
                return this.CashFlowAssignmentsField;
            }
            set
            {
                RegisterChangedField("CashFlowAssignments");
                this.CashFlowAssignmentsField = value;
            }
        }

        /// <summary>
        /// Like the other child references, this one starts null and is replaced wholesale by the
        /// setter. Assigning a new instance drops the reference to the previous one.
        /// </summary>
        public Payments_ApprovalRequests Payments_ApprovalRequests
        {
            get
            {
                return this.Payments_ApprovalRequestsField;
            }
            set
            {
                RegisterChangedField("Payments_ApprovalRequests");
                this.Payments_ApprovalRequestsField = value;
            }
        }

        /// <summary>
        /// The members carry no explicit values, so rCustomer is 0, rAccount 1 and rSupplier 2.
        /// Inserting or reordering members shifts these numbers for any code that casts the enum or
        /// stores it as an integer.
        /// </summary>
        public enum DocTypeType
        {

            rCustomer,

            rAccount,

            rSupplier,
        }

        /// <summary>
        /// Each tNO/tYES enum puts tNO first, so its default is tNO (0) and tYES is 1. The same
        /// layout repeats in nine separate types: HandWritten, Printed, LocalCurrency,
        /// SplitTransaction, ApplyVAT, CurrencyIsLocal, Proforma, IsPayToBank and Cancelled.
        /// </summary>
        public enum HandWrittenType
        {

            tNO,

            tYES,
        }

        /// <summary>
        /// PrintedType matches HandWrittenType member for member, yet the two are not
        /// interchangeable. Assigning one to the other's property needs a cast, which keeps the
        /// numeric value, so tYES stays 1.
        /// </summary>
        public enum PrintedType
        {

            tNO,

            tYES,
        }

        public enum LocalCurrencyType
        {

            tNO,

            tYES,
        }

        public enum SplitTransactionType
        {

            tNO,

            tYES,
        }

        public enum ApplyVATType
        {

            tNO,

            tYES,
        }

        public enum CurrencyIsLocalType
        {

            tNO,

            tYES,
        }

        /// <summary>
        /// The seven members number from boes_Created at 0 through boes_Failed at 6, and a fresh
        /// Payment reads boes_Created.
        /// </summary>
        public enum BillofExchangeStatusType
        {

            boes_Created,

            boes_Sent,

            boes_Deposited,

            boes_Paid,

            boes_Cancelled,

            boes_Closed,

            boes_Failed,
        }

        public enum ProformaType
        {

            tNO,

            tYES,
        }

        public enum IsPayToBankType
        {

            tNO,

            tYES,
        }

        /// <summary>
        /// Numbering starts at zero, so bopp_Priority_1 is 0 and bopp_Priority_6 is 5. Casting the
        /// integer 3 to this enum therefore gives bopp_Priority_4, not bopp_Priority_3.
        /// </summary>
        public enum PaymentPriorityType
        {

            bopp_Priority_1,

            bopp_Priority_2,

            bopp_Priority_3,

            bopp_Priority_4,

            bopp_Priority_5,

            bopp_Priority_6,
        }

        /// <summary>
        /// bopt_None is first and so is the default, which means an unset PaymentType reads
        /// bopt_None.
        /// </summary>
        public enum PaymentTypeType
        {

            bopt_None,

            bopt_Electronic,

            bopt_Post,

            bopt_Telegraph,

            bopt_Express,
        }

        /// <summary>
        /// Only two members exist, and bopot_IncomingPayments is 0, so a fresh Payment reads as
        /// incoming until DocObjectCode is set.
        /// </summary>
        public enum DocObjectCodeType
        {

            bopot_IncomingPayments,

            bopot_OutgoingPayments,
        }

        /// <summary>
        /// The numbering is identical to DocTypeType, 0 to 2 in the same order, so a cast between
        /// the two maps rAccount to rAccount.
        /// </summary>
        public enum DocTypteType
        {

            rCustomer,

            rAccount,

            rSupplier,
        }

        public enum CancelledType
        {

            tNO,

            tYES,
        }

        /// <summary>
        /// The seven members run from pasWithout at 0 to pasCancelled at 6. pasGenerated is 4 and
        /// pasGeneratedbyAuthorizer is 5.
        /// </summary>
        public enum AuthorizationStatusType
        {

            pasWithout,

            pasPending,

            pasApproved,

            pasRejected,

            pasGenerated,

            pasGeneratedbyAuthorizer,

            pasCancelled,
        }
    }

    /// <summary>
    /// One line of a payment's account list. Like Payment it has no constructor, so LineNum and
    /// LocationCode start at 0, the amounts at 0.0 and the text values at null.
    /// </summary>
    public class PaymentAccount : DIData
    {



        /// <summary>
        /// Nothing here assigns line numbers. A line added to PaymentAccounts keeps whatever
        /// LineNum the caller set, so two lines may share a number or leave a gap.
        /// </summary>
        private long LineNumField;

        private string AccountCodeField;

        /// <summary>
        /// SumPaid and SumPaidFC are stored separately, and no conversion between them happens in
        /// this class.
        /// </summary>
        private double SumPaidField;

        private double SumPaidFCField;

        /// <summary>
        /// The field, the property and the registered literal all use the spelling Decription, and
        /// they must stay aligned with one another.
        /// </summary>
        private string DecriptionField;

        private string VatGroupField;

        private string AccountNameField;

        /// <summary>
        /// GrossAmount, VatAmount and EqualizationVatAmount are not derived from each other.
        /// Setting GrossAmount to 110 and VatAmount to 10 stores exactly those two values and
        /// computes no net amount.
        /// </summary>
        private double GrossAmountField;

        private string ProfitCenterField;

        private string ProjectCodeField;

        private double VatAmountField;

        /// <summary>
        /// ProfitCenter through ProfitCenter5 are five independent strings, each registered under
        /// its own name. Setting one never fills another.
        /// </summary>
        private string ProfitCenter2Field;

        private string ProfitCenter3Field;

        private string ProfitCenter4Field;

        private string ProfitCenter5Field;

        private long LocationCodeField;

        private double EqualizationVatAmountField;

        public long LineNum
        {
            get
            {
                return this.LineNumField;
            }
            set
            {
                RegisterChangedField("LineNum");
                this.LineNumField = value;
            }
        }

        public string AccountCode
        {
            get
            {
                return this.AccountCodeField;
            }
            set
            {
                RegisterChangedField("AccountCode");
                this.AccountCodeField = value;
            }
        }

        public double SumPaid
        {
            get
            {
                return this.SumPaidField;
            }
            set
            {
                RegisterChangedField("SumPaid");
                this.SumPaidField = value;
            }
        }

        public double SumPaidFC
        {
            get
            {
                return this.SumPaidFCField;
            }
            set
            {
                RegisterChangedField("SumPaidFC");
                this.SumPaidFCField = value;
            }
        }

        public string Decription
        {
            get
            {
                return this.DecriptionField;
            }
            set
            {
                RegisterChangedField("Decription");
                this.DecriptionField = value;
            }
        }

        public string VatGroup
        {
            get
            {
                return this.VatGroupField;
            }
            set
            {
                RegisterChangedField("VatGroup");
                this.VatGroupField = value;
            }
        }

        public string AccountName
        {
            get
            {
                return this.AccountNameField;
            }
            set
            {
                RegisterChangedField("AccountName");
                this.AccountNameField = value;
            }
        }

        public double GrossAmount
        {
            get
            {
                return this.GrossAmountField;
            }
            set
            {
                RegisterChangedField("GrossAmount");
                this.GrossAmountField = value;
            }
        }

        public string ProfitCenter
        {
            get
            {
                return this.ProfitCenterField;
            }
            set
            {
                RegisterChangedField("ProfitCenter");
                this.ProfitCenterField = value;
            }
        }

        public string ProjectCode
        {
            get
            {
                return this.ProjectCodeField;
            }
            set
            {
                RegisterChangedField("ProjectCode");
                this.ProjectCodeField = value;
            }
        }

        public double VatAmount
        {
            get
            {
                return this.VatAmountField;
            }
            set
            {
                RegisterChangedField("VatAmount");
                this.VatAmountField = value;
            }
        }

        public string ProfitCenter2
        {
            get
            {
                return this.ProfitCenter2Field;
            }
            set
            {
                RegisterChangedField("ProfitCenter2");
                this.ProfitCenter2Field = value;
            }
        }

        public string ProfitCenter3
        {
            get
            {
                return this.ProfitCenter3Field;
            }
            set
            {
                RegisterChangedField("ProfitCenter3");
                this.ProfitCenter3Field = value;
            }
        }

        public string ProfitCenter4
        {
            get
            {
                return this.ProfitCenter4Field;
            }
            set
            {
                RegisterChangedField("ProfitCenter4");
                this.ProfitCenter4Field = value;
            }
        }

        public string ProfitCenter5
        {
            get
            {
                return this.ProfitCenter5Field;
            }
            set
            {
                RegisterChangedField("ProfitCenter5");
                this.ProfitCenter5Field = value;
            }
        }

        public long LocationCode
        {
            get
            {
                return this.LocationCodeField;
            }
            set
            {
                RegisterChangedField("LocationCode");
                this.LocationCodeField = value;
            }
        }

        public double EqualizationVatAmount
        {
            get
            {
                return this.EqualizationVatAmountField;
            }
            set
            {
                RegisterChangedField("EqualizationVatAmount");
                this.EqualizationVatAmountField = value;
            }
        }

    }

    /// <summary>
    /// When XmlSerializer writes this list, the root element is named PaymentAccounts. The class
    /// adds nothing to List, so lines are added, ordered and removed only through List methods.
    /// </summary>
    [XmlRoot(ElementName = "PaymentAccounts")]
    public class PaymentAccounts : System.Collections.Generic.List<PaymentAccount>
    {

    }
}
