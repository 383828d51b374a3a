/*
 * Holds the header values of a journal entry as a plain data object. Each value sits in a private
 * backing field behind a public property. The getter returns the field; the setter first calls the
 * inherited RegisterChangedField with the property's name, then stores the value. Because of this,
 * setting a property records its name even when the new value equals the old one. Because the call
 * comes before the assignment, an exception thrown by it leaves the field unchanged. Yes/no
 * options are small nested enums rather than bool, and the lines and withholding data hang off the
 * last two properties.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	/// <summary>
	/// Derives from DIData, which supplies RegisterChangedField. No constructor is declared, so
	/// every field starts at its type's default: null for strings and object-typed fields, 0 for
	/// numbers, and the first member of each enum.
	/// </summary>
	public class JournalEntry : DIData
	{
		/// <summary>
		/// Dates are kept as strings rather than DateTime, so no format is checked here. Whatever
		/// text is set is stored and returned exactly as given.
		/// </summary>
		private string ReferenceDateField;
		private string MemoField;
		private string ReferenceField;
		private string Reference2Field;
		private string TransactionCodeField;
		private string ProjectCodeField;
		private string TaxDateField;
		/// <summary>
		/// Stays 0 until set, and reading it alone cannot tell an unset number from an explicit 0.
		/// </summary>
		private long JdtNumField;
		private string IndicatorField;
		/// <summary>
		/// Two-member option enum where tNO is 0 and tYES is 1, so a fresh object reads tNO. The
		/// same tNO/tYES shape repeats below, each as its own nested type, so a value of one cannot
		/// be assigned to another without a cast.
		/// </summary>
		public enum UseAutoStornoType {
			tNO,
			tYES,
		}
		
		private UseAutoStornoType UseAutoStornoField;
		
		/// <summary>
		/// A separate string from ReferenceDate and VatDate; nothing here relates it to
		/// UseAutoStorno or requires it when that option is tYES.
		/// </summary>
		private string StornoDateField;
		private string VatDateField;
		/// <summary>
		/// A long that defaults to 0; no series is chosen or looked up by this class.
		/// </summary>
		private long SeriesField;
		public enum StampTaxType {
			tNO,
			tYES,
		}
		
		private StampTaxType StampTaxField;
		
		private string DueDateField;
		public enum AutoVATType {
			tNO,
			tYES,
		}
		
		private AutoVATType AutoVATField;
		
		/// <summary>
		/// Number, FolioNumber and FolioPrefixString are independent fields, and nothing here
		/// builds one from the others.
		/// </summary>
		private long NumberField;
		private long FolioNumberField;
		private string FolioPrefixStringField;
		public enum ReportEUType {
			tNO,
			tYES,
		}
		
		private ReportEUType ReportEUField;
		
		public enum Report347Type {
			tNO,
			tYES,
		}
		
		private Report347Type Report347Field;
		
		/// <summary>
		/// The only three-state option on the header, numbered psNo 0, psYes 1 and psAmended 2,
		/// with psNo as the default.
		/// </summary>
		public enum PrintedType {
			psNo,
			psYes,
			psAmended,
		}
		
		private PrintedType PrintedField;
		
		private long LocationCodeField;
		/// <summary>
		/// Has 34 members numbered 0 to 33 in declaration order, with ttAllTransactions as 0 and
		/// therefore the default. For example, ttJournalEntry is 13, so inserting or reordering a
		/// member shifts the numeric value of every one after it.
		/// </summary>
		public enum OriginalJournalType {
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
		
		private OriginalJournalType OriginalJournalField;
		
		/// <summary>
		/// Held as a long next to OriginalJournal; the two are set separately and nothing checks
		/// that they agree.
		/// </summary>
		private long OriginalField;
		private string BaseReferenceField;
		public enum BlockDunningLetterType {
			tNO,
			tYES,
		}
		
		private BlockDunningLetterType BlockDunningLetterField;
		
		public enum AutomaticWTType {
			tNO,
			tYES,
		}
		
		private AutomaticWTType AutomaticWTField;
		
		/// <summary>
		/// WTSum, WTSumSC and WTSumFC are three unrelated doubles. None is derived from another or
		/// from the lines, and binary doubles do not hold values such as 0.1 exactly.
		/// </summary>
		private double WTSumField;
		private double WTSumSCField;
		private double WTSumFCField;
		/// <summary>
		/// SignatureInputMessage, SignatureDigest, CertificationNumber and PrivateKeyVersion are
		/// stored as given; this class computes no digest.
		/// </summary>
		private string SignatureInputMessageField;
		private string SignatureDigestField;
		private string CertificationNumberField;
		private long PrivateKeyVersionField;
		public enum CorisptiviType {
			tNO,
			tYES,
		}
		
		private CorisptiviType CorisptiviField;
		
		private string Reference3Field;
		/// <summary>
		/// A free string, unlike the enum-typed options around it, so any text is accepted.
		/// </summary>
		private string DocumentTypeField;
		public enum DeferredTaxType {
			tNO,
			tYES,
		}
		
		private DeferredTaxType DeferredTaxField;
		
		private long BlanketAgreementNumberField;
		/// <summary>
		/// Has 19 members numbered 0 to 18 in order, so an unset entry reads
		/// octSummaryInvoicesEntry.
		/// </summary>
		public enum OperationCodeType {
			octSummaryInvoicesEntry,
			octSummaryReceiptsEntry,
			octInvoicewithSeveralVATRates,
			octCorrectionInvoice,
			octDueVATPendingInvoiceIssuance,
			octExpensesIncurredbyTravelAgentforCustomers,
			octSpecialRegulationforVATGroup,
			octSpecialRegulationforGoldInvestment,
			octReverseChargeProcedure,
			octUnsummarizedReceipts,
			octIdentificationofErrorTransactions,
			octTransactionswithEntrepreneursIssuingReceiptsforAgriculturalCompensation,
			octServiceInvoicingbyTravelAgenciesonBehalfofThirdParties,
			octBusinessOfficeRental,
			octSubsidies,
			octIncomingPaymentsforIndustrialandIntellectualPropertyRights,
			octInsuranceTransactions,
			octPurchasesfromTravelAgencies,
			octTransactionsSubjecttoProductionServiceandImportTaxesinCeutaandMelilla,
		}
		
		private OperationCodeType OperationCodeField;
		/// <summary>
		/// The doubled Type in the name comes from the pattern of naming each nested enum after its
		/// property plus Type. rntSpanishFiscalID is 0 and the default of six members.
		/// </summary>
		public enum ResidenceNumberTypeType {
			rntSpanishFiscalID,
			rntVATRegistrationNumber,
			rntPassport,
			rntFiscalIDIssuedbytheResidenceCountry,
			rntCertificateofFiscalResidence,
			rntOtherDocument,
		}
		
		private ResidenceNumberTypeType ResidenceNumberTypeField;
		/// <summary>
		/// ecdNormal is 0 and therefore the default.
		/// </summary>
		public enum ECDPostingTypeType {
			ecdNormal,
			ecdStatement,
		}
		
		private ECDPostingTypeType ECDPostingTypeField;
		/// <summary>
		/// Null until assigned, since nothing here creates a list. Code that adds lines must first
		/// assign a JournalEntryLines instance.
		/// </summary>
		private JournalEntryLines JournalEntryLinesField;
		private WithholdingTaxDataCollection WithholdingTaxDataCollectionField;
		public string ReferenceDate
		{
			get
			{
				return this.ReferenceDateField;
			}set
			{
				// This literal is separate text from the property name, so renaming the property
				// leaves the recorded name as it was unless this string is edited too.
				this.RegisterChangedField("ReferenceDate");
				this.ReferenceDateField = value;
			}
		}
		public string Memo
		{
			get
			{
				return this.MemoField;
			}set
			{
				this.RegisterChangedField("Memo");
				this.MemoField = value;
			}
		}
		public string Reference
		{
			get
			{
				return this.ReferenceField;
			}set
			{
				this.RegisterChangedField("Reference");
				this.ReferenceField = value;
			}
		}
		public string Reference2
		{
			get
			{
				return this.Reference2Field;
			}set
			{
				this.RegisterChangedField("Reference2");
				this.Reference2Field = value;
			}
		}
		public string TransactionCode
		{
			get
			{
				return this.TransactionCodeField;
			}set
			{
				this.RegisterChangedField("TransactionCode");
				this.TransactionCodeField = value;
			}
		}
		public string ProjectCode
		{
			get
			{
				return this.ProjectCodeField;
			}set
			{
				this.RegisterChangedField("ProjectCode");
				this.ProjectCodeField = value;
			}
		}
		public string TaxDate
		{
			get
			{
				return this.TaxDateField;
			}set
			{
				this.RegisterChangedField("TaxDate");
				this.TaxDateField = value;
			}
		}
		/// <summary>
		/// Setting JdtNum to 0 still records it as changed, even though the stored value matches
		/// the default.
		/// </summary>
		public long JdtNum
		{
			get
			{
				return this.JdtNumField;
			}set
			{
				this.RegisterChangedField("JdtNum");
				this.JdtNumField = value;
			}
		}
		public string Indicator
		{
			get
			{
				return this.IndicatorField;
			}set
			{
				this.RegisterChangedField("Indicator");
				this.IndicatorField = value;
			}
		}
		/// <summary>
		/// Assigning tNO explicitly records UseAutoStorno as changed, while leaving it untouched
		/// does not, although both read tNO.
		/// </summary>
		public UseAutoStornoType UseAutoStorno
		{
			get
			{
				return this.UseAutoStornoField;
			}set
			{
				this.RegisterChangedField("UseAutoStorno");
				this.UseAutoStornoField = value;
			}
		}
		public string StornoDate
		{
			get
			{
				return this.StornoDateField;
			}set
			{
				this.RegisterChangedField("StornoDate");
				this.StornoDateField = value;
			}
		}
		public string VatDate
		{
			get
			{
				return this.VatDateField;
			}set
			{
				this.RegisterChangedField("VatDate");
				this.VatDateField = value;
			}
		}
		public long Series
		{
			get
			{
				return this.SeriesField;
			}set
			{
				this.RegisterChangedField("Series");
				this.SeriesField = value;
			}
		}
		public StampTaxType StampTax
		{
			get
			{
				return this.StampTaxField;
			}set
			{
				this.RegisterChangedField("StampTax");
				this.StampTaxField = value;
			}
		}
		public string DueDate
		{
			get
			{
				return this.DueDateField;
			}set
			{
				this.RegisterChangedField("DueDate");
				this.DueDateField = value;
			}
		}
		public AutoVATType AutoVAT
		{
			get
			{
				return this.AutoVATField;
			}set
			{
				this.RegisterChangedField("AutoVAT");
				this.AutoVATField = value;
			}
		}
		/// <summary>
		/// Like each setter here, this performs no range check, so negative numbers are stored as
		/// given.
		/// </summary>
		public long Number
		{
			get
			{
				return this.NumberField;
			}set
			{
				this.RegisterChangedField("Number");
				this.NumberField = value;
			}
		}
		public long FolioNumber
		{
			get
			{
				return this.FolioNumberField;
			}set
			{
				this.RegisterChangedField("FolioNumber");
				this.FolioNumberField = value;
			}
		}
		public string FolioPrefixString
		{
			get
			{
				return this.FolioPrefixStringField;
			}set
			{
				this.RegisterChangedField("FolioPrefixString");
				this.FolioPrefixStringField = value;
			}
		}
		public ReportEUType ReportEU
		{
			get
			{
				return this.ReportEUField;
			}set
			{
				this.RegisterChangedField("ReportEU");
				this.ReportEUField = value;
			}
		}
		public Report347Type Report347
		{
			get
			{
				return this.Report347Field;
			}set
			{
				this.RegisterChangedField("Report347");
				this.Report347Field = value;
			}
		}
		public PrintedType Printed
		{
			get
			{
				return this.PrintedField;
			}set
			{
				this.RegisterChangedField("Printed");
				this.PrintedField = value;
			}
		}
		public long LocationCode
		{
			get
			{
				return this.LocationCodeField;
			}set
			{
				this.RegisterChangedField("LocationCode");
				this.LocationCodeField = value;
			}
		}
		public OriginalJournalType OriginalJournal
		{
			get
			{
				return this.OriginalJournalField;
			}set
			{
				this.RegisterChangedField("OriginalJournal");
				this.OriginalJournalField = value;
			}
		}
		/// <summary>
		/// Pairs with OriginalJournal and BaseReference, but each is set and recorded on its own.
		/// </summary>
		public long Original
		{
			get
			{
				return this.OriginalField;
			}set
			{
				this.RegisterChangedField("Original");
				this.OriginalField = value;
			}
		}
		public string BaseReference
		{
			get
			{
				return this.BaseReferenceField;
			}set
			{
				this.RegisterChangedField("BaseReference");
				this.BaseReferenceField = value;
			}
		}
		public BlockDunningLetterType BlockDunningLetter
		{
			get
			{
				return this.BlockDunningLetterField;
			}set
			{
				this.RegisterChangedField("BlockDunningLetter");
				this.BlockDunningLetterField = value;
			}
		}
		public AutomaticWTType AutomaticWT
		{
			get
			{
				return this.AutomaticWTField;
			}set
			{
				this.RegisterChangedField("AutomaticWT");
				this.AutomaticWTField = value;
			}
		}
		/// <summary>
		/// Stores the double unchanged; no rounding to currency precision happens here.
		/// </summary>
		public double WTSum
		{
			get
			{
				return this.WTSumField;
			}set
			{
				this.RegisterChangedField("WTSum");
				this.WTSumField = value;
			}
		}
		public double WTSumSC
		{
			get
			{
				return this.WTSumSCField;
			}set
			{
				this.RegisterChangedField("WTSumSC");
				this.WTSumSCField = value;
			}
		}
		public double WTSumFC
		{
			get
			{
				return this.WTSumFCField;
			}set
			{
				this.RegisterChangedField("WTSumFC");
				this.WTSumFCField = value;
			}
		}
		public string SignatureInputMessage
		{
			get
			{
				return this.SignatureInputMessageField;
			}set
			{
				this.RegisterChangedField("SignatureInputMessage");
				this.SignatureInputMessageField = value;
			}
		}
		public string SignatureDigest
		{
			get
			{
				return this.SignatureDigestField;
			}set
			{
				this.RegisterChangedField("SignatureDigest");
				this.SignatureDigestField = value;
			}
		}
		public string CertificationNumber
		{
			get
			{
				return this.CertificationNumberField;
			}set
			{
				this.RegisterChangedField("CertificationNumber");
				this.CertificationNumberField = value;
			}
		}
		public long PrivateKeyVersion
		{
			get
			{
				return this.PrivateKeyVersionField;
			}set
			{
				this.RegisterChangedField("PrivateKeyVersion");
				this.PrivateKeyVersionField = value;
			}
		}
		public CorisptiviType Corisptivi
		{
			get
			{
				return this.CorisptiviField;
			}set
			{
				this.RegisterChangedField("Corisptivi");
				this.CorisptiviField = value;
			}
		}
		public string Reference3
		{
			get
			{
				return this.Reference3Field;
			}set
			{
				this.RegisterChangedField("Reference3");
				this.Reference3Field = value;
			}
		}
		public string DocumentType
		{
			get
			{
				return this.DocumentTypeField;
			}set
			{
				this.RegisterChangedField("DocumentType");
				this.DocumentTypeField = value;
			}
		}
		public DeferredTaxType DeferredTax
		{
			get
			{
				return this.DeferredTaxField;
			}set
			{
				this.RegisterChangedField("DeferredTax");
				this.DeferredTaxField = value;
			}
		}
		public long BlanketAgreementNumber
		{
			get
			{
				return this.BlanketAgreementNumberField;
			}set
			{
				this.RegisterChangedField("BlanketAgreementNumber");
				this.BlanketAgreementNumberField = value;
			}
		}
		public OperationCodeType OperationCode
		{
			get
			{
				return this.OperationCodeField;
			}set
			{
				this.RegisterChangedField("OperationCode");
				this.OperationCodeField = value;
			}
		}
		public ResidenceNumberTypeType ResidenceNumberType
		{
			get
			{
				return this.ResidenceNumberTypeField;
			}set
			{
				this.RegisterChangedField("ResidenceNumberType");
				this.ResidenceNumberTypeField = value;
			}
		}
		public ECDPostingTypeType ECDPostingType
		{
			get
			{
				return this.ECDPostingTypeField;
			}set
			{
				this.RegisterChangedField("ECDPostingType");
				this.ECDPostingTypeField = value;
			}
		}
		/// <summary>
		/// The setter stores the list reference it receives. Adding or removing lines on that list
		/// later goes through List methods, not this setter, so RegisterChangedField is not called
		/// again for those changes.
		/// </summary>
		public JournalEntryLines JournalEntryLines
		{
			get
			{
				return this.JournalEntryLinesField;
			}set
			{
				this.RegisterChangedField("JournalEntryLines");
				this.JournalEntryLinesField = value;
			}
		}
		/// <summary>
		/// Only replacing the whole value goes through this setter; changes made through the value
		/// returned by the getter are not recorded by this class.
		/// </summary>
		public WithholdingTaxDataCollection WithholdingTaxDataCollection
		{
			get
			{
				return this.WithholdingTaxDataCollectionField;
			}set
			{
				this.RegisterChangedField("WithholdingTaxDataCollection");
				this.WithholdingTaxDataCollectionField = value;
			}
		}
	}
}
