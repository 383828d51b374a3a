/*
 * Holds one business document as a flat set of private fields, each exposed through a public
 * property whose setter calls the inherited RegisterChangedField with that property's own name and
 * then stores the value. Data enters only through those setters and leaves only through the
 * getters. Apart from UserFields, every getter returns its backing field unchanged, so a read
 * gives back exactly the last value stored, or the type's default if nothing was stored. Scalars
 * are kept as long, double, string or one of the nested enums declared at the end of the class.
 * Line and sub-record collections are held as object references, and their setters register only
 * when the reference itself is replaced. UserFields alone has no setter and hands each read to the
 * inherited LazyGetFields.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Derives from DIData, which supplies RegisterChangedField and LazyGetFields. The class
	/// declares no constructor, so a new instance starts with every field at its CLR default: 0 for
	/// long and double, null for strings and object references, and for each enum the first
	/// declared member, because those members carry no explicit values and the first one is
	/// therefore 0.
	/// </summary>
	public class Document : DIData {

	    /// <summary>
	    /// Backing store for DocEntry. Like every backing field here it is private and written
	    /// inside this class only by its own property setter. It starts at 0, so reading 0 cannot
	    /// tell a document whose entry was set to 0 from one where it was never set.
	    /// </summary>
	    private long DocEntryField;

	    /// <summary>
	    /// Kept separately from DocEntryField; nothing in this class copies, derives or checks one
	    /// against the other.
	    /// </summary>
	    private long DocNumField;

	    /// <summary>
	    /// With no assignment this holds dDocument_Items, the member with underlying value 0, so a
	    /// fresh Document already reads as that type rather than as unset.
	    /// </summary>
	    private DocTypeType DocTypeField;

	    /// <summary>
	    /// Starts as tNO, the first member of HandWrittenType, until a caller assigns something
	    /// else.
	    /// </summary>
	    private HandWrittenType HandWrittenField;

	    /// <summary>
	    /// Starts as psNo, value 0 of PrintedType; psAmended, value 2, can only appear here through
	    /// an explicit assignment.
	    /// </summary>
	    private PrintedType PrintedField;

	    /// <summary>
	    /// Dates are kept as plain strings, so this class neither parses nor checks their format;
	    /// whatever text is assigned is stored unchanged, and a never-set date reads as null.
	    /// </summary>
	    private string DocDateField;

	    private string DocDueDateField;

	    /// <summary>
	    /// String codes like this one are stored as given, with no trimming, case change or length
	    /// check applied here.
	    /// </summary>
	    private string CardCodeField;

	    private string CardNameField;

	    private string AddressField;

	    private string NumAtCardField;

	    /// <summary>
	    /// Amounts are doubles stored exactly as assigned, with no rounding or currency handling in
	    /// this class; a caller that sets 100.10 reads back the nearest double to 100.10, not an
	    /// exact decimal.
	    /// </summary>
	    private double DocTotalField;

	    /// <summary>
	    /// Numeric references are 64-bit longs defaulting to 0; the setter accepts any long,
	    /// including negatives, with no range check.
	    /// </summary>
	    private long AttachmentEntryField;

	    private string DocCurrencyField;

	    /// <summary>
	    /// Any double is accepted here, including 0, negative values and NaN; the setter only
	    /// registers the name and stores the value.
	    /// </summary>
	    private double DocRateField;

	    private string Reference1Field;

	    private string Reference2Field;

	    private string CommentsField;

	    private string JournalMemoField;

	    private long PaymentGroupCodeField;

	    /// <summary>
	    /// A time of day is kept as a string like the dates, so its format is whatever the caller
	    /// supplies.
	    /// </summary>
	    private string DocTimeField;

	    private long SalesPersonCodeField;

	    private long TransportationCodeField;

	    private ConfirmedType ConfirmedField;

	    private long ImportFileNumField;

	    /// <summary>
	    /// Defaults to dNoSummary, value 0 of SummeryTypeType; the spelling Summery is used
	    /// consistently in the field, property, enum type and registered name.
	    /// </summary>
	    private SummeryTypeType SummeryTypeField;

	    private long ContactPersonCodeField;

	    private ShowSCNType ShowSCNField;

	    private long SeriesField;

	    private string TaxDateField;

	    private PartialSupplyType PartialSupplyField;

	    private string DocObjectCodeField;

	    private string ShipToCodeField;

	    private string IndicatorField;

	    private string FederalTaxIDField;

	    private double DiscountPercentField;

	    private string PaymentReferenceField;

	    private string CreationDateField;

	    private string UpdateDateField;

	    private long FinancialPeriodField;

	    private long TransNumField;

	    /// <summary>
	    /// This and the next two VatSum fields are independent; no setter derives one from another,
	    /// so setting VatSum to 19 leaves VatSumSys and VatSumFc at their previous values, 0 on a
	    /// fresh instance.
	    /// </summary>
	    private double VatSumField;

	    private double VatSumSysField;

	    private double VatSumFcField;

	    private NetProcedureType NetProcedureField;

	    /// <summary>
	    /// DocTotalField, DocTotalFcField and DocTotalSysField are three unrelated slots as far as
	    /// this class goes; assigning one never updates the other two.
	    /// </summary>
	    private double DocTotalFcField;

	    private double DocTotalSysField;

	    private long Form1099Field;

	    private string Box1099Field;

	    private RevisionPoType RevisionPoField;

	    /// <summary>
	    /// Named RequriedDate, and that exact spelling is also the property name and the literal
	    /// passed to RegisterChangedField.
	    /// </summary>
	    private string RequriedDateField;

	    private string CancelDateField;

	    private BlockDunningType BlockDunningField;

	    private SubmittedType SubmittedField;

	    private long SegmentField;

	    private PickStatusType PickStatusField;

	    private PickType PickField;

	    private string PaymentMethodField;

	    private PaymentBlockType PaymentBlockField;

	    private long PaymentBlockEntryField;

	    private string CentralBankIndicatorField;

	    private MaximumCashDiscountType MaximumCashDiscountField;

	    private ReserveType ReserveField;

	    private string ProjectField;

	    private string ExemptionValidityDateFromField;

	    private string ExemptionValidityDateToField;

	    /// <summary>
	    /// Defaults to dwh_No, value 0 of its enum, so an unset document reports that member rather
	    /// than a missing value.
	    /// </summary>
	    private WareHouseUpdateTypeType WareHouseUpdateTypeField;

	    private RoundingType RoundingField;

	    /// <summary>
	    /// The external form of the corrected number is a string, while
	    /// InternalCorrectedDocNumField below is a long; the two are stored separately and never
	    /// reconciled here.
	    /// </summary>
	    private string ExternalCorrectedDocNumField;

	    private long InternalCorrectedDocNumField;

	    private long NextCorrectingDocumentField;

	    private DeferredTaxType DeferredTaxField;

	    private string TaxExemptionLetterNumField;

	    /// <summary>
	    /// The withholding amounts from here on come in groups with plain, SC and FC suffixes, each
	    /// its own double; none is computed from another in this class.
	    /// </summary>
	    private double WTAppliedField;

	    private double WTAppliedFCField;

	    private BillOfExchangeReservedType BillOfExchangeReservedField;

	    private string AgentCodeField;

	    private double WTAppliedSCField;

	    private double TotalEqualizationTaxField;

	    private double TotalEqualizationTaxFCField;

	    private double TotalEqualizationTaxSCField;

	    /// <summary>
	    /// A count stored as a long with no lower bound; 0 or a negative number is kept as given,
	    /// and nothing here compares it with the size of DocumentInstallmentsField.
	    /// </summary>
	    private long NumberOfInstallmentsField;

	    private ApplyTaxOnFirstInstallmentType ApplyTaxOnFirstInstallmentField;

	    private double WTNonSubjectAmountField;

	    private double WTNonSubjectAmountSCField;

	    private double WTNonSubjectAmountFCField;

	    private double WTExemptedAmountField;

	    private double WTExemptedAmountSCField;

	    private double WTExemptedAmountFCField;

	    /// <summary>
	    /// BaseAmount and its SC and FC variants follow the same rule as the other amount triples:
	    /// three independent stores.
	    /// </summary>
	    private double BaseAmountField;

	    private double BaseAmountSCField;

	    private double BaseAmountFCField;

	    private double WTAmountField;

	    private double WTAmountSCField;

	    private double WTAmountFCField;

	    private string VatDateField;

	    private long DocumentsOwnerField;

	    private string FolioPrefixStringField;

	    private long FolioNumberField;

	    /// <summary>
	    /// Defaults to bod_None, value 0 of DocumentSubTypeType.
	    /// </summary>
	    private DocumentSubTypeType DocumentSubTypeField;

	    private string BPChannelCodeField;

	    private long BPChannelContactField;

	    private string Address2Field;

	    /// <summary>
	    /// Defaults to bost_Open, value 0, so a fresh instance reads as open even though no caller
	    /// has said so.
	    /// </summary>
	    private DocumentStatusType DocumentStatusField;

	    private string PeriodIndicatorField;

	    private string PayToCodeField;

	    private string ManualNumberField;

	    private UseShpdGoodsActType UseShpdGoodsActField;

	    private IsPayToBankType IsPayToBankField;

	    private string PayToBankCountryField;

	    private string PayToBankCodeField;

	    private string PayToBankAccountNoField;

	    private string PayToBankBranchField;

	    /// <summary>
	    /// Named as it stands, underscore included; the property and the registered literal use the
	    /// same spelling.
	    /// </summary>
	    private long BPL_IDAssignedToInvoiceField;

	    private double DownPaymentField;

	    private ReserveInvoiceType ReserveInvoiceField;

	    private long LanguageCodeField;

	    private string TrackingNumberField;

	    private string PickRemarkField;

	    private string ClosingDateField;

	    private long SequenceCodeField;

	    private long SequenceSerialField;

	    private string SeriesStringField;

	    private string SubSeriesStringField;

	    private string SequenceModelField;

	    private UseCorrectionVATGroupType UseCorrectionVATGroupField;

	    /// <summary>
	    /// A single discount amount; it is not linked to DiscountPercentField, so setting one
	    /// leaves the other unchanged.
	    /// </summary>
	    private double TotalDiscountField;

	    /// <summary>
	    /// DownPaymentAmountField and DownPaymentPercentageField are not tied together: setting the
	    /// percentage to 10 does not fill in any amount, and setting the amount to 50 does not
	    /// change the percentage.
	    /// </summary>
	    private double DownPaymentAmountField;

	    private double DownPaymentPercentageField;

	    /// <summary>
	    /// Defaults to dptRequest, value 0 of DownPaymentTypeType.
	    /// </summary>
	    private DownPaymentTypeType DownPaymentTypeField;

	    private double DownPaymentAmountSCField;

	    private double DownPaymentAmountFCField;

	    private double VatPercentField;

	    private double ServiceGrossProfitPercentField;

	    private string OpeningRemarksField;

	    private string ClosingRemarksField;

	    private double RoundingDiffAmountField;

	    private double RoundingDiffAmountFCField;

	    private double RoundingDiffAmountSCField;

	    /// <summary>
	    /// Defaults to tNO; stored apart from CancelStatusField, and neither setter changes the
	    /// other.
	    /// </summary>
	    private CancelledType CancelledField;

	    private string SignatureInputMessageField;

	    private string SignatureDigestField;

	    private string CertificationNumberField;

	    /// <summary>
	    /// Numeric like the other long fields; it starts at 0 and accepts any long.
	    /// </summary>
	    private long PrivateKeyVersionField;

	    private string ControlAccountField;

	    private InsuranceOperation347Type InsuranceOperation347Field;

	    private ArchiveNonremovableSalesQuotationType ArchiveNonremovableSalesQuotationField;

	    private long GTSCheckerField;

	    private long GTSPayeeField;

	    private long ExtraMonthField;

	    private long ExtraDaysField;

	    private long CashDiscountDateOffsetField;

	    /// <summary>
	    /// Defaults to pdt_MonthEnd, because that member is declared first; pdt_None is value 3 and
	    /// has to be assigned explicitly.
	    /// </summary>
	    private StartFromType StartFromField;

	    private NTSApprovedType NTSApprovedField;

	    private long ETaxWebSiteField;

	    private string ETaxNumberField;

	    private string NTSApprovedNumberField;

	    /// <summary>
	    /// Defaults to edocGenerate, value 0 of EDocGenerationTypeType, not to edocNotRelevant.
	    /// </summary>
	    private EDocGenerationTypeType EDocGenerationTypeField;

	    private long EDocSeriesField;

	    private string EDocNumField;

	    private long EDocExportFormatField;

	    /// <summary>
	    /// Defaults to edoc_New, value 0 of EDocStatusType.
	    /// </summary>
	    private EDocStatusType EDocStatusField;

	    private string EDocErrorCodeField;

	    private string EDocErrorMessageField;

	    private DownPaymentStatusType DownPaymentStatusField;

	    private long GroupSeriesField;

	    private long GroupNumberField;

	    private GroupHandWrittenType GroupHandWrittenField;

	    private ReopenOriginalDocumentType ReopenOriginalDocumentField;

	    private ReopenManuallyClosedOrCanceledDocumentType ReopenManuallyClosedOrCanceledDocumentField;

	    private CreateOnlineQuotationType CreateOnlineQuotationField;

	    private string POSEquipmentNumberField;

	    private string POSManufacturerSerialNumberField;

	    private long POSCashierNumberField;

	    private ApplyCurrentVATRatesForDownPaymentsToDrawType ApplyCurrentVATRatesForDownPaymentsToDrawField;

	    /// <summary>
	    /// Defaults to coByCurrentSystemDate. SpecifiedClosingDateField is a separate string, and
	    /// nothing here requires it to be set when coBySpecifiedDate is chosen.
	    /// </summary>
	    private ClosingOptionType ClosingOptionField;

	    private string SpecifiedClosingDateField;

	    private OpenForLandedCostsType OpenForLandedCostsField;

	    /// <summary>
	    /// Defaults to dasWithout, value 0 of the seven-member AuthorizationStatusType.
	    /// </summary>
	    private AuthorizationStatusType AuthorizationStatusField;

	    private double TotalDiscountFCField;

	    private double TotalDiscountSCField;

	    private RelevantToGTSType RelevantToGTSField;

	    private string BPLNameField;

	    private string VATRegNumField;

	    private long AnnualInvoiceDeclarationReferenceField;

	    private string SupplierField;

	    private long ReleaserField;

	    private long ReceiverField;

	    private long BlanketAgreementNumberField;

	    private IsAlterationType IsAlterationField;

	    /// <summary>
	    /// Defaults to csYes, because csYes is the first member of CancelStatusType; a document
	    /// that was never assigned a cancel status therefore reads as csYes.
	    /// </summary>
	    private CancelStatusType CancelStatusField;

	    private string AssetValueDateField;

	    private string RequesterField;

	    private string RequesterNameField;

	    private long RequesterBranchField;

	    private long RequesterDepartmentField;

	    private string RequesterEmailField;

	    private SendNotificationType SendNotificationField;

	    private long ReqTypeField;

	    /// <summary>
	    /// Defaults to ddtNoneSeleted, value 0; the member name is used with that spelling.
	    /// </summary>
	    private DocumentDeliveryType DocumentDeliveryField;

	    private string AuthorizationCodeField;

	    private string StartDeliveryDateField;

	    private string StartDeliveryTimeField;

	    private string EndDeliveryDateField;

	    private string EndDeliveryTimeField;

	    private string VehiclePlateField;

	    private string ATDocumentTypeField;

	    /// <summary>
	    /// Defaults to ecsApproved, because it is the first member of ElecCommStatusType; an unset
	    /// document reads as approved.
	    /// </summary>
	    private ElecCommStatusType ElecCommStatusField;

	    private string ElecCommMessageField;

	    private ReuseDocumentNumType ReuseDocumentNumField;

	    private ReuseNotaFiscalNumType ReuseNotaFiscalNumField;

	    /// <summary>
	    /// This and the following collection fields hold references and start null; reading
	    /// DocumentLines on a fresh instance returns null, so it has to be assigned before it is
	    /// dereferenced.
	    /// </summary>
	    private Document_ApprovalRequests Document_ApprovalRequestsField;

	    private DocumentLines DocumentLinesField;

	    private DocumentAdditionalExpenses DocumentAdditionalExpensesField;

	    private WithholdingTaxDataCollection WithholdingTaxDataCollectionField;

	    private DocumentPackages DocumentPackagesField;

	    private DocumentSpecialLines DocumentSpecialLinesField;

	    private DocumentInstallments DocumentInstallmentsField;

	    private DownPaymentsToDraw DownPaymentsToDrawField;

	    private TaxExtension TaxExtensionField;

	    /// <summary>
	    /// The last backing field; every field declared from DocEntryField down to here has exactly
	    /// one matching public property below, with the Field suffix dropped.
	    /// </summary>
	    private AddressExtension AddressExtensionField;

        /// <summary>
        /// Read-only, with no backing field and no setter in this class, so no RegisterChangedField
        /// call is made for it here; each read hands the work to the inherited LazyGetFields and
        /// returns whatever that method yields.
        /// </summary>
        public UserFields UserFields {
            get
            {
                return LazyGetFields();
            }
        }

	    /// <summary>
	    /// Each settable property follows one pattern: the getter returns the backing field as it
	    /// is, and the setter first calls RegisterChangedField with the property's name as a string
	    /// literal, then stores the value.
	    /// </summary>
	    public long DocEntry {
	        get {
	            return this.DocEntryField;
	        }
	        set {
	            // The name is passed as a plain string, so renaming the property does not update
	            // it; every setter in this class keeps the literal identical to its property name,
	            // and the compiler does not enforce this.
	            RegisterChangedField("DocEntry");
	            // Registration comes before the store, so if RegisterChangedField throws, the
	            // field keeps its old value. No comparison with the current value is made, so
	            // assigning 0 to a DocEntry that is already 0 still registers the name.
	            this.DocEntryField = value;
	        }
	    }

	    /// <summary>
	    /// Holds a 64-bit value independent of DocEntry; setting DocNum to 42 leaves DocEntry at
	    /// whatever it held before.
	    /// </summary>
	    public long DocNum {
	        get {
	            return this.DocNumField;
	        }
	        set {
	            RegisterChangedField("DocNum");
	            this.DocNumField = value;
	        }
	    }

	    /// <summary>
	    /// The setter accepts any DocTypeType value, including a cast integer outside the two
	    /// declared members, such as (DocTypeType)5, because C# does not range-check enum
	    /// conversions; that value is stored and registered like any other.
	    /// </summary>
	    public DocTypeType DocType {
	        get {
	            return this.DocTypeField;
	        }
	        set {
	            RegisterChangedField("DocType");
	            this.DocTypeField = value;
	        }
	    }

	    /// <summary>
	    /// Reads tNO until assigned; assigning tNO explicitly still registers HandWritten, so an
	    /// explicit default differs from no assignment as far as the registration call goes.
	    /// </summary>
	    public HandWrittenType HandWritten {
	        get {
	            return this.HandWrittenField;
	        }
	        set {
	            RegisterChangedField("HandWritten");
	            this.HandWrittenField = value;
	        }
	    }

	    /// <summary>
	    /// Three states rather than a yes/no pair, so code that branches on it needs a case for
	    /// psAmended as well as psNo and psYes.
	    /// </summary>
	    public PrintedType Printed {
	        get {
	            return this.PrintedField;
	        }
	        set {
	            RegisterChangedField("Printed");
	            this.PrintedField = value;
	        }
	    }

	    /// <summary>
	    /// Reads null on a new instance. Assigning null calls RegisterChangedField just as a
	    /// non-null value does, so clearing the date is registered as a change.
	    /// </summary>
	    public string DocDate {
	        get {
	            return this.DocDateField;
	        }
	        set {
	            RegisterChangedField("DocDate");
	            this.DocDateField = value;
	        }
	    }

	    public string DocDueDate {
	        get {
	            return this.DocDueDateField;
	        }
	        set {
	            RegisterChangedField("DocDueDate");
	            this.DocDueDateField = value;
	        }
	    }

	    /// <summary>
	    /// Stores the code text as given; CardName below is a separate string, and setting one
	    /// leaves the other untouched.
	    /// </summary>
	    public string CardCode {
	        get {
	            return this.CardCodeField;
	        }
	        set {
	            RegisterChangedField("CardCode");
	            this.CardCodeField = value;
	        }
	    }

	    public string CardName {
	        get {
	            return this.CardNameField;
	        }
	        set {
	            RegisterChangedField("CardName");
	            this.CardNameField = value;
	        }
	    }

	    /// <summary>
	    /// Address and Address2 further down are independent strings, and neither setter reads or
	    /// alters the other.
	    /// </summary>
	    public string Address {
	        get {
	            return this.AddressField;
	        }
	        set {
	            RegisterChangedField("Address");
	            this.AddressField = value;
	        }
	    }

	    public string NumAtCard {
	        get {
	            return this.NumAtCardField;
	        }
	        set {
	            RegisterChangedField("NumAtCard");
	            this.NumAtCardField = value;
	        }
	    }

	    /// <summary>
	    /// Not linked to the line collection: assigning DocumentLines does not recompute this
	    /// total, and this setter does not touch the lines.
	    /// </summary>
	    public double DocTotal {
	        get {
	            return this.DocTotalField;
	        }
	        set {
	            RegisterChangedField("DocTotal");
	            this.DocTotalField = value;
	        }
	    }

	    public long AttachmentEntry {
	        get {
	            return this.AttachmentEntryField;
	        }
	        set {
	            RegisterChangedField("AttachmentEntry");
	            this.AttachmentEntryField = value;
	        }
	    }

	    /// <summary>
	    /// Currency is a free string; nothing here checks it against DocRate or the FC and SC
	    /// amounts.
	    /// </summary>
	    public string DocCurrency {
	        get {
	            return this.DocCurrencyField;
	        }
	        set {
	            RegisterChangedField("DocCurrency");
	            this.DocCurrencyField = value;
	        }
	    }

	    /// <summary>
	    /// No validation of the rate: 0, a negative value or NaN is stored as given, and no amount
	    /// field is rescaled when it changes.
	    /// </summary>
	    public double DocRate {
	        get {
	            return this.DocRateField;
	        }
	        set {
	            RegisterChangedField("DocRate");
	            this.DocRateField = value;
	        }
	    }

	    public string Reference1 {
	        get {
	            return this.Reference1Field;
	        }
	        set {
	            RegisterChangedField("Reference1");
	            this.Reference1Field = value;
	        }
	    }

	    public string Reference2 {
	        get {
	            return this.Reference2Field;
	        }
	        set {
	            RegisterChangedField("Reference2");
	            this.Reference2Field = value;
	        }
	    }

	    /// <summary>
	    /// Comments, JournalMemo and the Reference strings are each stored and registered
	    /// separately, with no length limit applied in this class.
	    /// </summary>
	    public string Comments {
	        get {
	            return this.CommentsField;
	        }
	        set {
	            RegisterChangedField("Comments");
	            this.CommentsField = value;
	        }
	    }

	    public string JournalMemo {
	        get {
	            return this.JournalMemoField;
	        }
	        set {
	            RegisterChangedField("JournalMemo");
	            this.JournalMemoField = value;
	        }
	    }

	    /// <summary>
	    /// Takes any long; a code of 0 is also what an unset instance returns, so 0 alone does not
	    /// show whether the property was assigned.
	    /// </summary>
	    public long PaymentGroupCode {
	        get {
	            return this.PaymentGroupCodeField;
	        }
	        set {
	            RegisterChangedField("PaymentGroupCode");
	            this.PaymentGroupCodeField = value;
	        }
	    }

	    /// <summary>
	    /// The time text is kept apart from DocDate, so a caller setting both makes two separate
	    /// registration calls, DocTime and DocDate.
	    /// </summary>
	    public string DocTime {
	        get {
	            return this.DocTimeField;
	        }
	        set {
	            RegisterChangedField("DocTime");
	            this.DocTimeField = value;
	        }
	    }

	    public long SalesPersonCode {
	        get {
	            return this.SalesPersonCodeField;
	        }
	        set {
	            RegisterChangedField("SalesPersonCode");
	            this.SalesPersonCodeField = value;
	        }
	    }

	    public long TransportationCode {
	        get {
	            return this.TransportationCodeField;
	        }
	        set {
	            RegisterChangedField("TransportationCode");
	            this.TransportationCodeField = value;
	        }
	    }

	    /// <summary>
	    /// Its own yes/no type, so a value of another flag type, such as HandWrittenType.tYES,
	    /// cannot be assigned here without an explicit cast.
	    /// </summary>
	    public ConfirmedType Confirmed {
	        get {
	            return this.ConfirmedField;
	        }
	        set {
	            RegisterChangedField("Confirmed");
	            this.ConfirmedField = value;
	        }
	    }

	    public long ImportFileNum {
	        get {
	            return this.ImportFileNumField;
	        }
	        set {
	            RegisterChangedField("ImportFileNum");
	            this.ImportFileNumField = value;
	        }
	    }

	    public SummeryTypeType SummeryType {
	        get {
	            return this.SummeryTypeField;
	        }
	        set {
	            RegisterChangedField("SummeryType");
	            this.SummeryTypeField = value;
	        }
	    }

	    public long ContactPersonCode {
	        get {
	            return this.ContactPersonCodeField;
	        }
	        set {
	            RegisterChangedField("ContactPersonCode");
	            this.ContactPersonCodeField = value;
	        }
	    }

	    public ShowSCNType ShowSCN {
	        get {
	            return this.ShowSCNField;
	        }
	        set {
	            RegisterChangedField("ShowSCN");
	            this.ShowSCNField = value;
	        }
	    }

	    /// <summary>
	    /// A plain long; nothing in this setter looks at SeriesString, GroupSeries or the sequence
	    /// properties further down.
	    /// </summary>
	    public long Series {
	        get {
	            return this.SeriesField;
	        }
	        set {
	            RegisterChangedField("Series");
	            this.SeriesField = value;
	        }
	    }

	    public string TaxDate {
	        get {
	            return this.TaxDateField;
	        }
	        set {
	            RegisterChangedField("TaxDate");
	            this.TaxDateField = value;
	        }
	    }

	    public PartialSupplyType PartialSupply {
	        get {
	            return this.PartialSupplyField;
	        }
	        set {
	            RegisterChangedField("PartialSupply");
	            this.PartialSupplyField = value;
	        }
	    }

	    /// <summary>
	    /// A free-text code stored as given, with no link to DocType or DocumentSubType.
	    /// </summary>
	    public string DocObjectCode {
	        get {
	            return this.DocObjectCodeField;
	        }
	        set {
	            RegisterChangedField("DocObjectCode");
	            this.DocObjectCodeField = value;
	        }
	    }

	    public string ShipToCode {
	        get {
	            return this.ShipToCodeField;
	        }
	        set {
	            RegisterChangedField("ShipToCode");
	            this.ShipToCodeField = value;
	        }
	    }

	    public string Indicator {
	        get {
	            return this.IndicatorField;
	        }
	        set {
	            RegisterChangedField("Indicator");
	            this.IndicatorField = value;
	        }
	    }

	    public string FederalTaxID {
	        get {
	            return this.FederalTaxIDField;
	        }
	        set {
	            RegisterChangedField("FederalTaxID");
	            this.FederalTaxIDField = value;
	        }
	    }

	    /// <summary>
	    /// A percentage stored as a raw double; a value such as 150 or -5 is stored without
	    /// complaint.
	    /// </summary>
	    public double DiscountPercent {
	        get {
	            return this.DiscountPercentField;
	        }
	        set {
	            RegisterChangedField("DiscountPercent");
	            this.DiscountPercentField = value;
	        }
	    }

	    public string PaymentReference {
	        get {
	            return this.PaymentReferenceField;
	        }
	        set {
	            RegisterChangedField("PaymentReference");
	            this.PaymentReferenceField = value;
	        }
	    }

	    public string CreationDate {
	        get {
	            return this.CreationDateField;
	        }
	        set {
	            RegisterChangedField("CreationDate");
	            this.CreationDateField = value;
	        }
	    }

	    public string UpdateDate {
	        get {
	            return this.UpdateDateField;
	        }
	        set {
	            RegisterChangedField("UpdateDate");
	            this.UpdateDateField = value;
	        }
	    }

	    public long FinancialPeriod {
	        get {
	            return this.FinancialPeriodField;
	        }
	        set {
	            RegisterChangedField("FinancialPeriod");
	            this.FinancialPeriodField = value;
	        }
	    }

	    public long TransNum {
	        get {
	            return this.TransNumField;
	        }
	        set {
	            RegisterChangedField("TransNum");
	            this.TransNumField = value;
	        }
	    }

	    /// <summary>
	    /// Setting VatSum to 19 does not change VatSumSys or VatSumFc, and DocTotal is not
	    /// recomputed either.
	    /// </summary>
	    public double VatSum {
	        get {
	            return this.VatSumField;
	        }
	        set {
	            RegisterChangedField("VatSum");
	            this.VatSumField = value;
	        }
	    }

	    public double VatSumSys {
	        get {
	            return this.VatSumSysField;
	        }
	        set {
	            RegisterChangedField("VatSumSys");
	            this.VatSumSysField = value;
	        }
	    }

	    public double VatSumFc {
	        get {
	            return this.VatSumFcField;
	        }
	        set {
	            RegisterChangedField("VatSumFc");
	            this.VatSumFcField = value;
	        }
	    }

	    public NetProcedureType NetProcedure {
	        get {
	            return this.NetProcedureField;
	        }
	        set {
	            RegisterChangedField("NetProcedure");
	            this.NetProcedureField = value;
	        }
	    }

	    /// <summary>
	    /// Separate from DocTotal and DocTotalSys: setting DocTotal to 500 leaves DocTotalFc and
	    /// DocTotalSys at their earlier values, 0 on a fresh instance.
	    /// </summary>
	    public double DocTotalFc {
	        get {
	            return this.DocTotalFcField;
	        }
	        set {
	            RegisterChangedField("DocTotalFc");
	            this.DocTotalFcField = value;
	        }
	    }

	    public double DocTotalSys {
	        get {
	            return this.DocTotalSysField;
	        }
	        set {
	            RegisterChangedField("DocTotalSys");
	            this.DocTotalSysField = value;
	        }
	    }

	    public long Form1099 {
	        get {
	            return this.Form1099Field;
	        }
	        set {
	            RegisterChangedField("Form1099");
	            this.Form1099Field = value;
	        }
	    }

	    public string Box1099 {
	        get {
	            return this.Box1099Field;
	        }
	        set {
	            RegisterChangedField("Box1099");
	            this.Box1099Field = value;
	        }
	    }

	    public RevisionPoType RevisionPo {
	        get {
	            return this.RevisionPoField;
	        }
	        set {
	            RegisterChangedField("RevisionPo");
	            this.RevisionPoField = value;
	        }
	    }

	    /// <summary>
	    /// The registered literal is RequriedDate, spelled exactly like the property, which keeps
	    /// the one-name-per-property rule of the other setters.
	    /// </summary>
	    public string RequriedDate {
	        get {
	            return this.RequriedDateField;
	        }
	        set {
	            RegisterChangedField("RequriedDate");
	            this.RequriedDateField = value;
	        }
	    }

	    public string CancelDate {
	        get {
	            return this.CancelDateField;
	        }
	        set {
	            RegisterChangedField("CancelDate");
	            this.CancelDateField = value;
	        }
	    }

	    public BlockDunningType BlockDunning {
	        get {
	            return this.BlockDunningField;
	        }
	        set {
	            RegisterChangedField("BlockDunning");
	            this.BlockDunningField = value;
	        }
	    }

	    public SubmittedType Submitted {
	        get {
	            return this.SubmittedField;
	        }
	        set {
	            RegisterChangedField("Submitted");
	            this.SubmittedField = value;
	        }
	    }

	    public long Segment {
	        get {
	            return this.SegmentField;
	        }
	        set {
	            RegisterChangedField("Segment");
	            this.SegmentField = value;
	        }
	    }

	    public PickStatusType PickStatus {
	        get {
	            return this.PickStatusField;
	        }
	        set {
	            RegisterChangedField("PickStatus");
	            this.PickStatusField = value;
	        }
	    }

	    /// <summary>
	    /// Pick and PickStatus above are separate enum types with the same tNO and tYES members;
	    /// assigning one does not set the other.
	    /// </summary>
	    public PickType Pick {
	        get {
	            return this.PickField;
	        }
	        set {
	            RegisterChangedField("Pick");
	            this.PickField = value;
	        }
	    }

	    public string PaymentMethod {
	        get {
	            return this.PaymentMethodField;
	        }
	        set {
	            RegisterChangedField("PaymentMethod");
	            this.PaymentMethodField = value;
	        }
	    }

	    /// <summary>
	    /// PaymentBlock is a flag, and PaymentBlockEntry below is a separate long; choosing tYES
	    /// here neither requires nor sets an entry number.
	    /// </summary>
	    public PaymentBlockType PaymentBlock {
	        get {
	            return this.PaymentBlockField;
	        }
	        set {
	            RegisterChangedField("PaymentBlock");
	            this.PaymentBlockField = value;
	        }
	    }

	    public long PaymentBlockEntry {
	        get {
	            return this.PaymentBlockEntryField;
	        }
	        set {
	            RegisterChangedField("PaymentBlockEntry");
	            this.PaymentBlockEntryField = value;
	        }
	    }

	    public string CentralBankIndicator {
	        get {
	            return this.CentralBankIndicatorField;
	        }
	        set {
	            RegisterChangedField("CentralBankIndicator");
	            this.CentralBankIndicatorField = value;
	        }
	    }

	    public MaximumCashDiscountType MaximumCashDiscount {
	        get {
	            return this.MaximumCashDiscountField;
	        }
	        set {
	            RegisterChangedField("MaximumCashDiscount");
	            this.MaximumCashDiscountField = value;
	        }
	    }

	    public ReserveType Reserve {
	        get {
	            return this.ReserveField;
	        }
	        set {
	            RegisterChangedField("Reserve");
	            this.ReserveField = value;
	        }
	    }

	    public string Project {
	        get {
	            return this.ProjectField;
	        }
	        set {
	            RegisterChangedField("Project");
	            this.ProjectField = value;
	        }
	    }

	    public string ExemptionValidityDateFrom {
	        get {
	            return this.ExemptionValidityDateFromField;
	        }
	        set {
	            RegisterChangedField("ExemptionValidityDateFrom");
	            this.ExemptionValidityDateFromField = value;
	        }
	    }

	    public string ExemptionValidityDateTo {
	        get {
	            return this.ExemptionValidityDateToField;
	        }
	        set {
	            RegisterChangedField("ExemptionValidityDateTo");
	            this.ExemptionValidityDateToField = value;
	        }
	    }

	    public WareHouseUpdateTypeType WareHouseUpdateType {
	        get {
	            return this.WareHouseUpdateTypeField;
	        }
	        set {
	            RegisterChangedField("WareHouseUpdateType");
	            this.WareHouseUpdateTypeField = value;
	        }
	    }

	    /// <summary>
	    /// Each enum-typed setter stores whatever enum value it is given; Enum.ToString on the
	    /// stored value yields the member name, for example "tYES".
	    /// </summary>
	    public RoundingType Rounding {
	        get {
	            return this.RoundingField;
	        }
	        set {
	            RegisterChangedField("Rounding");
	            this.RoundingField = value;
	        }
	    }

	    public string ExternalCorrectedDocNum {
	        get {
	            return this.ExternalCorrectedDocNumField;
	        }
	        set {
	            RegisterChangedField("ExternalCorrectedDocNum");
	            this.ExternalCorrectedDocNumField = value;
	        }
	    }

	    /// <summary>
	    /// The long form of the corrected document number; ExternalCorrectedDocNum above is its
	    /// string form, and the two are never cross-checked.
	    /// </summary>
	    public long InternalCorrectedDocNum {
	        get {
	            return this.InternalCorrectedDocNumField;
	        }
	        set {
	            RegisterChangedField("InternalCorrectedDocNum");
	            this.InternalCorrectedDocNumField = value;
	        }
	    }

	    public long NextCorrectingDocument {
	        get {
	            return this.NextCorrectingDocumentField;
	        }
	        set {
	            RegisterChangedField("NextCorrectingDocument");
	            this.NextCorrectingDocumentField = value;
	        }
	    }

	    public DeferredTaxType DeferredTax {
	        get {
	            return this.DeferredTaxField;
	        }
	        set {
	            RegisterChangedField("DeferredTax");
	            this.DeferredTaxField = value;
	        }
	    }

	    public string TaxExemptionLetterNum {
	        get {
	            return this.TaxExemptionLetterNumField;
	        }
	        set {
	            RegisterChangedField("TaxExemptionLetterNum");
	            this.TaxExemptionLetterNumField = value;
	        }
	    }

	    /// <summary>
	    /// The WT amounts form groups of plain, SC and FC properties; each setter touches only its
	    /// own field, so a caller updating one variant leaves its siblings unchanged.
	    /// </summary>
	    public double WTApplied {
	        get {
	            return this.WTAppliedField;
	        }
	        set {
	            RegisterChangedField("WTApplied");
	            this.WTAppliedField = value;
	        }
	    }

	    public double WTAppliedFC {
	        get {
	            return this.WTAppliedFCField;
	        }
	        set {
	            RegisterChangedField("WTAppliedFC");
	            this.WTAppliedFCField = value;
	        }
	    }

	    public BillOfExchangeReservedType BillOfExchangeReserved {
	        get {
	            return this.BillOfExchangeReservedField;
	        }
	        set {
	            RegisterChangedField("BillOfExchangeReserved");
	            this.BillOfExchangeReservedField = value;
	        }
	    }

	    public string AgentCode {
	        get {
	            return this.AgentCodeField;
	        }
	        set {
	            RegisterChangedField("AgentCode");
	            this.AgentCodeField = value;
	        }
	    }

	    public double WTAppliedSC {
	        get {
	            return this.WTAppliedSCField;
	        }
	        set {
	            RegisterChangedField("WTAppliedSC");
	            this.WTAppliedSCField = value;
	        }
	    }

	    public double TotalEqualizationTax {
	        get {
	            return this.TotalEqualizationTaxField;
	        }
	        set {
	            RegisterChangedField("TotalEqualizationTax");
	            this.TotalEqualizationTaxField = value;
	        }
	    }

	    public double TotalEqualizationTaxFC {
	        get {
	            return this.TotalEqualizationTaxFCField;
	        }
	        set {
	            RegisterChangedField("TotalEqualizationTaxFC");
	            this.TotalEqualizationTaxFCField = value;
	        }
	    }

	    public double TotalEqualizationTaxSC {
	        get {
	            return this.TotalEqualizationTaxSCField;
	        }
	        set {
	            RegisterChangedField("TotalEqualizationTaxSC");
	            this.TotalEqualizationTaxSCField = value;
	        }
	    }

	    /// <summary>
	    /// Zero or negative counts are stored unchecked, and nothing here relates the value to the
	    /// DocumentInstallments collection or its size.
	    /// </summary>
	    public long NumberOfInstallments {
	        get {
	            return this.NumberOfInstallmentsField;
	        }
	        set {
	            RegisterChangedField("NumberOfInstallments");
	            this.NumberOfInstallmentsField = value;
	        }
	    }

	    public ApplyTaxOnFirstInstallmentType ApplyTaxOnFirstInstallment {
	        get {
	            return this.ApplyTaxOnFirstInstallmentField;
	        }
	        set {
	            RegisterChangedField("ApplyTaxOnFirstInstallment");
	            this.ApplyTaxOnFirstInstallmentField = value;
	        }
	    }

	    public double WTNonSubjectAmount {
	        get {
	            return this.WTNonSubjectAmountField;
	        }
	        set {
	            RegisterChangedField("WTNonSubjectAmount");
	            this.WTNonSubjectAmountField = value;
	        }
	    }

	    public double WTNonSubjectAmountSC {
	        get {
	            return this.WTNonSubjectAmountSCField;
	        }
	        set {
	            RegisterChangedField("WTNonSubjectAmountSC");
	            this.WTNonSubjectAmountSCField = value;
	        }
	    }

	    public double WTNonSubjectAmountFC {
	        get {
	            return this.WTNonSubjectAmountFCField;
	        }
	        set {
	            RegisterChangedField("WTNonSubjectAmountFC");
	            this.WTNonSubjectAmountFCField = value;
	        }
	    }

	    public double WTExemptedAmount {
	        get {
	            return this.WTExemptedAmountField;
	        }
	        set {
	            RegisterChangedField("WTExemptedAmount");
	            this.WTExemptedAmountField = value;
	        }
	    }

	    public double WTExemptedAmountSC {
	        get {
	            return this.WTExemptedAmountSCField;
	        }
	        set {
	            RegisterChangedField("WTExemptedAmountSC");
	            this.WTExemptedAmountSCField = value;
	        }
	    }

	    public double WTExemptedAmountFC {
	        get {
	            return this.WTExemptedAmountFCField;
	        }
	        set {
	            RegisterChangedField("WTExemptedAmountFC");
	            this.WTExemptedAmountFCField = value;
	        }
	    }

	    /// <summary>
	    /// BaseAmount, BaseAmountSC and BaseAmountFC are set one by one; assigning all three costs
	    /// three registration calls.
	    /// </summary>
	    public double BaseAmount {
	        get {
	            return this.BaseAmountField;
	        }
	        set {
	            RegisterChangedField("BaseAmount");
	            this.BaseAmountField = value;
	        }
	    }

	    public double BaseAmountSC {
	        get {
	            return this.BaseAmountSCField;
	        }
	        set {
	            RegisterChangedField("BaseAmountSC");
	            this.BaseAmountSCField = value;
	        }
	    }

	    public double BaseAmountFC {
	        get {
	            return this.BaseAmountFCField;
	        }
	        set {
	            RegisterChangedField("BaseAmountFC");
	            this.BaseAmountFCField = value;
	        }
	    }

	    public double WTAmount {
	        get {
	            return this.WTAmountField;
	        }
	        set {
	            RegisterChangedField("WTAmount");
	            this.WTAmountField = value;
	        }
	    }

	    public double WTAmountSC {
	        get {
	            return this.WTAmountSCField;
	        }
	        set {
	            RegisterChangedField("WTAmountSC");
	            this.WTAmountSCField = value;
	        }
	    }

	    public double WTAmountFC {
	        get {
	            return this.WTAmountFCField;
	        }
	        set {
	            RegisterChangedField("WTAmountFC");
	            this.WTAmountFCField = value;
	        }
	    }

	    /// <summary>
	    /// Another string date, stored with no parsing; it reads null on a new instance.
	    /// </summary>
	    public string VatDate {
	        get {
	            return this.VatDateField;
	        }
	        set {
	            RegisterChangedField("VatDate");
	            this.VatDateField = value;
	        }
	    }

	    public long DocumentsOwner {
	        get {
	            return this.DocumentsOwnerField;
	        }
	        set {
	            RegisterChangedField("DocumentsOwner");
	            this.DocumentsOwnerField = value;
	        }
	    }

	    public string FolioPrefixString {
	        get {
	            return this.FolioPrefixStringField;
	        }
	        set {
	            RegisterChangedField("FolioPrefixString");
	            this.FolioPrefixStringField = value;
	        }
	    }

	    /// <summary>
	    /// The numeric part is a long and FolioPrefixString is a string; they are independent
	    /// properties with separate registrations.
	    /// </summary>
	    public long FolioNumber {
	        get {
	            return this.FolioNumberField;
	        }
	        set {
	            RegisterChangedField("FolioNumber");
	            this.FolioNumberField = value;
	        }
	    }

	    public DocumentSubTypeType DocumentSubType {
	        get {
	            return this.DocumentSubTypeField;
	        }
	        set {
	            RegisterChangedField("DocumentSubType");
	            this.DocumentSubTypeField = value;
	        }
	    }

	    public string BPChannelCode {
	        get {
	            return this.BPChannelCodeField;
	        }
	        set {
	            RegisterChangedField("BPChannelCode");
	            this.BPChannelCodeField = value;
	        }
	    }

	    public long BPChannelContact {
	        get {
	            return this.BPChannelContactField;
	        }
	        set {
	            RegisterChangedField("BPChannelContact");
	            this.BPChannelContactField = value;
	        }
	    }

	    public string Address2 {
	        get {
	            return this.Address2Field;
	        }
	        set {
	            RegisterChangedField("Address2");
	            this.Address2Field = value;
	        }
	    }

	    /// <summary>
	    /// Reads bost_Open on a fresh instance because that member is value 0; bost_Delivered,
	    /// value 3, only appears through assignment.
	    /// </summary>
	    public DocumentStatusType DocumentStatus {
	        get {
	            return this.DocumentStatusField;
	        }
	        set {
	            RegisterChangedField("DocumentStatus");
	            this.DocumentStatusField = value;
	        }
	    }

	    public string PeriodIndicator {
	        get {
	            return this.PeriodIndicatorField;
	        }
	        set {
	            RegisterChangedField("PeriodIndicator");
	            this.PeriodIndicatorField = value;
	        }
	    }

	    public string PayToCode {
	        get {
	            return this.PayToCodeField;
	        }
	        set {
	            RegisterChangedField("PayToCode");
	            this.PayToCodeField = value;
	        }
	    }

	    public string ManualNumber {
	        get {
	            return this.ManualNumberField;
	        }
	        set {
	            RegisterChangedField("ManualNumber");
	            this.ManualNumberField = value;
	        }
	    }

	    public UseShpdGoodsActType UseShpdGoodsAct {
	        get {
	            return this.UseShpdGoodsActField;
	        }
	        set {
	            RegisterChangedField("UseShpdGoodsAct");
	            this.UseShpdGoodsActField = value;
	        }
	    }

	    /// <summary>
	    /// Setting IsPayToBank to tYES does not require or fill the PayToBank country, code,
	    /// account and branch strings below; each has its own setter.
	    /// </summary>
	    public IsPayToBankType IsPayToBank {
	        get {
	            return this.IsPayToBankField;
	        }
	        set {
	            RegisterChangedField("IsPayToBank");
	            this.IsPayToBankField = value;
	        }
	    }

	    public string PayToBankCountry {
	        get {
	            return this.PayToBankCountryField;
	        }
	        set {
	            RegisterChangedField("PayToBankCountry");
	            this.PayToBankCountryField = value;
	        }
	    }

	    public string PayToBankCode {
	        get {
	            return this.PayToBankCodeField;
	        }
	        set {
	            RegisterChangedField("PayToBankCode");
	            this.PayToBankCodeField = value;
	        }
	    }

	    public string PayToBankAccountNo {
	        get {
	            return this.PayToBankAccountNoField;
	        }
	        set {
	            RegisterChangedField("PayToBankAccountNo");
	            this.PayToBankAccountNoField = value;
	        }
	    }

	    public string PayToBankBranch {
	        get {
	            return this.PayToBankBranchField;
	        }
	        set {
	            RegisterChangedField("PayToBankBranch");
	            this.PayToBankBranchField = value;
	        }
	    }

	    public long BPL_IDAssignedToInvoice {
	        get {
	            return this.BPL_IDAssignedToInvoiceField;
	        }
	        set {
	            RegisterChangedField("BPL_IDAssignedToInvoice");
	            this.BPL_IDAssignedToInvoiceField = value;
	        }
	    }

	    /// <summary>
	    /// A single double distinct from DownPaymentAmount, DownPaymentPercentage and their
	    /// variants, with no link between them in this class.
	    /// </summary>
	    public double DownPayment {
	        get {
	            return this.DownPaymentField;
	        }
	        set {
	            RegisterChangedField("DownPayment");
	            this.DownPaymentField = value;
	        }
	    }

	    public ReserveInvoiceType ReserveInvoice {
	        get {
	            return this.ReserveInvoiceField;
	        }
	        set {
	            RegisterChangedField("ReserveInvoice");
	            this.ReserveInvoiceField = value;
	        }
	    }

	    public long LanguageCode {
	        get {
	            return this.LanguageCodeField;
	        }
	        set {
	            RegisterChangedField("LanguageCode");
	            this.LanguageCodeField = value;
	        }
	    }

	    public string TrackingNumber {
	        get {
	            return this.TrackingNumberField;
	        }
	        set {
	            RegisterChangedField("TrackingNumber");
	            this.TrackingNumberField = value;
	        }
	    }

	    public string PickRemark {
	        get {
	            return this.PickRemarkField;
	        }
	        set {
	            RegisterChangedField("PickRemark");
	            this.PickRemarkField = value;
	        }
	    }

	    public string ClosingDate {
	        get {
	            return this.ClosingDateField;
	        }
	        set {
	            RegisterChangedField("ClosingDate");
	            this.ClosingDateField = value;
	        }
	    }

	    /// <summary>
	    /// SequenceCode and SequenceSerial are independent longs; the related SeriesString,
	    /// SubSeriesString and SequenceModel below are strings and are likewise stored separately.
	    /// </summary>
	    public long SequenceCode {
	        get {
	            return this.SequenceCodeField;
	        }
	        set {
	            RegisterChangedField("SequenceCode");
	            this.SequenceCodeField = value;
	        }
	    }

	    public long SequenceSerial {
	        get {
	            return this.SequenceSerialField;
	        }
	        set {
	            RegisterChangedField("SequenceSerial");
	            this.SequenceSerialField = value;
	        }
	    }

	    public string SeriesString {
	        get {
	            return this.SeriesStringField;
	        }
	        set {
	            RegisterChangedField("SeriesString");
	            this.SeriesStringField = value;
	        }
	    }

	    public string SubSeriesString {
	        get {
	            return this.SubSeriesStringField;
	        }
	        set {
	            RegisterChangedField("SubSeriesString");
	            this.SubSeriesStringField = value;
	        }
	    }

	    public string SequenceModel {
	        get {
	            return this.SequenceModelField;
	        }
	        set {
	            RegisterChangedField("SequenceModel");
	            this.SequenceModelField = value;
	        }
	    }

	    public UseCorrectionVATGroupType UseCorrectionVATGroup {
	        get {
	            return this.UseCorrectionVATGroupField;
	        }
	        set {
	            RegisterChangedField("UseCorrectionVATGroup");
	            this.UseCorrectionVATGroupField = value;
	        }
	    }

	    /// <summary>
	    /// TotalDiscount has plain, FC and SC variants in separate properties; TotalDiscountFC and
	    /// TotalDiscountSC are declared further down, not next to this one.
	    /// </summary>
	    public double TotalDiscount {
	        get {
	            return this.TotalDiscountField;
	        }
	        set {
	            RegisterChangedField("TotalDiscount");
	            this.TotalDiscountField = value;
	        }
	    }

	    public double DownPaymentAmount {
	        get {
	            return this.DownPaymentAmountField;
	        }
	        set {
	            RegisterChangedField("DownPaymentAmount");
	            this.DownPaymentAmountField = value;
	        }
	    }

	    /// <summary>
	    /// A percentage of 10 and a DownPaymentAmount of 50 can coexist even if they disagree,
	    /// because neither setter derives one from the other.
	    /// </summary>
	    public double DownPaymentPercentage {
	        get {
	            return this.DownPaymentPercentageField;
	        }
	        set {
	            RegisterChangedField("DownPaymentPercentage");
	            this.DownPaymentPercentageField = value;
	        }
	    }

	    /// <summary>
	    /// Reads dptRequest on a fresh instance; dptInvoice, value 1, has to be assigned.
	    /// </summary>
	    public DownPaymentTypeType DownPaymentType {
	        get {
	            return this.DownPaymentTypeField;
	        }
	        set {
	            RegisterChangedField("DownPaymentType");
	            this.DownPaymentTypeField = value;
	        }
	    }

	    public double DownPaymentAmountSC {
	        get {
	            return this.DownPaymentAmountSCField;
	        }
	        set {
	            RegisterChangedField("DownPaymentAmountSC");
	            this.DownPaymentAmountSCField = value;
	        }
	    }

	    public double DownPaymentAmountFC {
	        get {
	            return this.DownPaymentAmountFCField;
	        }
	        set {
	            RegisterChangedField("DownPaymentAmountFC");
	            this.DownPaymentAmountFCField = value;
	        }
	    }

	    public double VatPercent {
	        get {
	            return this.VatPercentField;
	        }
	        set {
	            RegisterChangedField("VatPercent");
	            this.VatPercentField = value;
	        }
	    }

	    public double ServiceGrossProfitPercent {
	        get {
	            return this.ServiceGrossProfitPercentField;
	        }
	        set {
	            RegisterChangedField("ServiceGrossProfitPercent");
	            this.ServiceGrossProfitPercentField = value;
	        }
	    }

	    public string OpeningRemarks {
	        get {
	            return this.OpeningRemarksField;
	        }
	        set {
	            RegisterChangedField("OpeningRemarks");
	            this.OpeningRemarksField = value;
	        }
	    }

	    public string ClosingRemarks {
	        get {
	            return this.ClosingRemarksField;
	        }
	        set {
	            RegisterChangedField("ClosingRemarks");
	            this.ClosingRemarksField = value;
	        }
	    }

	    /// <summary>
	    /// The rounding-difference amounts come in plain, FC and SC forms, each stored as assigned
	    /// with no rounding applied by this class.
	    /// </summary>
	    public double RoundingDiffAmount {
	        get {
	            return this.RoundingDiffAmountField;
	        }
	        set {
	            RegisterChangedField("RoundingDiffAmount");
	            this.RoundingDiffAmountField = value;
	        }
	    }

	    public double RoundingDiffAmountFC {
	        get {
	            return this.RoundingDiffAmountFCField;
	        }
	        set {
	            RegisterChangedField("RoundingDiffAmountFC");
	            this.RoundingDiffAmountFCField = value;
	        }
	    }

	    public double RoundingDiffAmountSC {
	        get {
	            return this.RoundingDiffAmountSCField;
	        }
	        set {
	            RegisterChangedField("RoundingDiffAmountSC");
	            this.RoundingDiffAmountSCField = value;
	        }
	    }

	    /// <summary>
	    /// Cancelled and CancelStatus are not kept in sync: setting Cancelled to tYES leaves
	    /// CancelStatus at its previous value, csYes by default.
	    /// </summary>
	    public CancelledType Cancelled {
	        get {
	            return this.CancelledField;
	        }
	        set {
	            RegisterChangedField("Cancelled");
	            this.CancelledField = value;
	        }
	    }

	    public string SignatureInputMessage {
	        get {
	            return this.SignatureInputMessageField;
	        }
	        set {
	            RegisterChangedField("SignatureInputMessage");
	            this.SignatureInputMessageField = value;
	        }
	    }

	    /// <summary>
	    /// Stored as an opaque string; this class neither checks nor builds it from
	    /// SignatureInputMessage.
	    /// </summary>
	    public string SignatureDigest {
	        get {
	            return this.SignatureDigestField;
	        }
	        set {
	            RegisterChangedField("SignatureDigest");
	            this.SignatureDigestField = value;
	        }
	    }

	    public string CertificationNumber {
	        get {
	            return this.CertificationNumberField;
	        }
	        set {
	            RegisterChangedField("CertificationNumber");
	            this.CertificationNumberField = value;
	        }
	    }

	    /// <summary>
	    /// A long like the other numeric identifiers, defaulting to 0 and accepting any value.
	    /// </summary>
	    public long PrivateKeyVersion {
	        get {
	            return this.PrivateKeyVersionField;
	        }
	        set {
	            RegisterChangedField("PrivateKeyVersion");
	            this.PrivateKeyVersionField = value;
	        }
	    }

	    public string ControlAccount {
	        get {
	            return this.ControlAccountField;
	        }
	        set {
	            RegisterChangedField("ControlAccount");
	            this.ControlAccountField = value;
	        }
	    }

	    public InsuranceOperation347Type InsuranceOperation347 {
	        get {
	            return this.InsuranceOperation347Field;
	        }
	        set {
	            RegisterChangedField("InsuranceOperation347");
	            this.InsuranceOperation347Field = value;
	        }
	    }

	    public ArchiveNonremovableSalesQuotationType ArchiveNonremovableSalesQuotation {
	        get {
	            return this.ArchiveNonremovableSalesQuotationField;
	        }
	        set {
	            RegisterChangedField("ArchiveNonremovableSalesQuotation");
	            this.ArchiveNonremovableSalesQuotationField = value;
	        }
	    }

	    public long GTSChecker {
	        get {
	            return this.GTSCheckerField;
	        }
	        set {
	            RegisterChangedField("GTSChecker");
	            this.GTSCheckerField = value;
	        }
	    }

	    public long GTSPayee {
	        get {
	            return this.GTSPayeeField;
	        }
	        set {
	            RegisterChangedField("GTSPayee");
	            this.GTSPayeeField = value;
	        }
	    }

	    public long ExtraMonth {
	        get {
	            return this.ExtraMonthField;
	        }
	        set {
	            RegisterChangedField("ExtraMonth");
	            this.ExtraMonthField = value;
	        }
	    }

	    public long ExtraDays {
	        get {
	            return this.ExtraDaysField;
	        }
	        set {
	            RegisterChangedField("ExtraDays");
	            this.ExtraDaysField = value;
	        }
	    }

	    /// <summary>
	    /// A day count stored as a long; 0 and negatives pass through unchanged, and ExtraMonth and
	    /// ExtraDays above are separate values.
	    /// </summary>
	    public long CashDiscountDateOffset {
	        get {
	            return this.CashDiscountDateOffsetField;
	        }
	        set {
	            RegisterChangedField("CashDiscountDateOffset");
	            this.CashDiscountDateOffsetField = value;
	        }
	    }

	    /// <summary>
	    /// Reads pdt_MonthEnd on a new instance, not pdt_None, because pdt_MonthEnd is declared
	    /// first in StartFromType.
	    /// </summary>
	    public StartFromType StartFrom {
	        get {
	            return this.StartFromField;
	        }
	        set {
	            RegisterChangedField("StartFrom");
	            this.StartFromField = value;
	        }
	    }

	    public NTSApprovedType NTSApproved {
	        get {
	            return this.NTSApprovedField;
	        }
	        set {
	            RegisterChangedField("NTSApproved");
	            this.NTSApprovedField = value;
	        }
	    }

	    public long ETaxWebSite {
	        get {
	            return this.ETaxWebSiteField;
	        }
	        set {
	            RegisterChangedField("ETaxWebSite");
	            this.ETaxWebSiteField = value;
	        }
	    }

	    public string ETaxNumber {
	        get {
	            return this.ETaxNumberField;
	        }
	        set {
	            RegisterChangedField("ETaxNumber");
	            this.ETaxNumberField = value;
	        }
	    }

	    public string NTSApprovedNumber {
	        get {
	            return this.NTSApprovedNumberField;
	        }
	        set {
	            RegisterChangedField("NTSApprovedNumber");
	            this.NTSApprovedNumberField = value;
	        }
	    }

	    /// <summary>
	    /// Reads edocGenerate until assigned, since it is value 0 of the enum.
	    /// </summary>
	    public EDocGenerationTypeType EDocGenerationType {
	        get {
	            return this.EDocGenerationTypeField;
	        }
	        set {
	            RegisterChangedField("EDocGenerationType");
	            this.EDocGenerationTypeField = value;
	        }
	    }

	    public long EDocSeries {
	        get {
	            return this.EDocSeriesField;
	        }
	        set {
	            RegisterChangedField("EDocSeries");
	            this.EDocSeriesField = value;
	        }
	    }

	    public string EDocNum {
	        get {
	            return this.EDocNumField;
	        }
	        set {
	            RegisterChangedField("EDocNum");
	            this.EDocNumField = value;
	        }
	    }

	    public long EDocExportFormat {
	        get {
	            return this.EDocExportFormatField;
	        }
	        set {
	            RegisterChangedField("EDocExportFormat");
	            this.EDocExportFormatField = value;
	        }
	    }

	    /// <summary>
	    /// Starts at edoc_New; the error code and message strings below are separate and are not
	    /// cleared when the status changes.
	    /// </summary>
	    public EDocStatusType EDocStatus {
	        get {
	            return this.EDocStatusField;
	        }
	        set {
	            RegisterChangedField("EDocStatus");
	            this.EDocStatusField = value;
	        }
	    }

	    public string EDocErrorCode {
	        get {
	            return this.EDocErrorCodeField;
	        }
	        set {
	            RegisterChangedField("EDocErrorCode");
	            this.EDocErrorCodeField = value;
	        }
	    }

	    /// <summary>
	    /// Free text, null until set, and independent of EDocStatus and EDocErrorCode.
	    /// </summary>
	    public string EDocErrorMessage {
	        get {
	            return this.EDocErrorMessageField;
	        }
	        set {
	            RegisterChangedField("EDocErrorMessage");
	            this.EDocErrorMessageField = value;
	        }
	    }

	    public DownPaymentStatusType DownPaymentStatus {
	        get {
	            return this.DownPaymentStatusField;
	        }
	        set {
	            RegisterChangedField("DownPaymentStatus");
	            this.DownPaymentStatusField = value;
	        }
	    }

	    /// <summary>
	    /// GroupSeries, GroupNumber and GroupHandWritten are three separate properties, each
	    /// registered on its own.
	    /// </summary>
	    public long GroupSeries {
	        get {
	            return this.GroupSeriesField;
	        }
	        set {
	            RegisterChangedField("GroupSeries");
	            this.GroupSeriesField = value;
	        }
	    }

	    public long GroupNumber {
	        get {
	            return this.GroupNumberField;
	        }
	        set {
	            RegisterChangedField("GroupNumber");
	            this.GroupNumberField = value;
	        }
	    }

	    public GroupHandWrittenType GroupHandWritten {
	        get {
	            return this.GroupHandWrittenField;
	        }
	        set {
	            RegisterChangedField("GroupHandWritten");
	            this.GroupHandWrittenField = value;
	        }
	    }

	    public ReopenOriginalDocumentType ReopenOriginalDocument {
	        get {
	            return this.ReopenOriginalDocumentField;
	        }
	        set {
	            RegisterChangedField("ReopenOriginalDocument");
	            this.ReopenOriginalDocumentField = value;
	        }
	    }

	    public ReopenManuallyClosedOrCanceledDocumentType ReopenManuallyClosedOrCanceledDocument {
	        get {
	            return this.ReopenManuallyClosedOrCanceledDocumentField;
	        }
	        set {
	            RegisterChangedField("ReopenManuallyClosedOrCanceledDocument");
	            this.ReopenManuallyClosedOrCanceledDocumentField = value;
	        }
	    }

	    public CreateOnlineQuotationType CreateOnlineQuotation {
	        get {
	            return this.CreateOnlineQuotationField;
	        }
	        set {
	            RegisterChangedField("CreateOnlineQuotation");
	            this.CreateOnlineQuotationField = value;
	        }
	    }

	    public string POSEquipmentNumber {
	        get {
	            return this.POSEquipmentNumberField;
	        }
	        set {
	            RegisterChangedField("POSEquipmentNumber");
	            this.POSEquipmentNumberField = value;
	        }
	    }

	    public string POSManufacturerSerialNumber {
	        get {
	            return this.POSManufacturerSerialNumberField;
	        }
	        set {
	            RegisterChangedField("POSManufacturerSerialNumber");
	            this.POSManufacturerSerialNumberField = value;
	        }
	    }

	    public long POSCashierNumber {
	        get {
	            return this.POSCashierNumberField;
	        }
	        set {
	            RegisterChangedField("POSCashierNumber");
	            this.POSCashierNumberField = value;
	        }
	    }

	    public ApplyCurrentVATRatesForDownPaymentsToDrawType ApplyCurrentVATRatesForDownPaymentsToDraw {
	        get {
	            return this.ApplyCurrentVATRatesForDownPaymentsToDrawField;
	        }
	        set {
	            RegisterChangedField("ApplyCurrentVATRatesForDownPaymentsToDraw");
	            this.ApplyCurrentVATRatesForDownPaymentsToDrawField = value;
	        }
	    }

	    /// <summary>
	    /// Picking coBySpecifiedDate does not read or require SpecifiedClosingDate; the string is
	    /// set through its own property below.
	    /// </summary>
	    public ClosingOptionType ClosingOption {
	        get {
	            return this.ClosingOptionField;
	        }
	        set {
	            RegisterChangedField("ClosingOption");
	            this.ClosingOptionField = value;
	        }
	    }

	    /// <summary>
	    /// A date string like the others; stored with no format check and null until set.
	    /// </summary>
	    public string SpecifiedClosingDate {
	        get {
	            return this.SpecifiedClosingDateField;
	        }
	        set {
	            RegisterChangedField("SpecifiedClosingDate");
	            this.SpecifiedClosingDateField = value;
	        }
	    }

	    public OpenForLandedCostsType OpenForLandedCosts {
	        get {
	            return this.OpenForLandedCostsField;
	        }
	        set {
	            RegisterChangedField("OpenForLandedCosts");
	            this.OpenForLandedCostsField = value;
	        }
	    }

	    /// <summary>
	    /// Seven possible members, with dasWithout, value 0, as the unset reading.
	    /// </summary>
	    public AuthorizationStatusType AuthorizationStatus {
	        get {
	            return this.AuthorizationStatusField;
	        }
	        set {
	            RegisterChangedField("AuthorizationStatus");
	            this.AuthorizationStatusField = value;
	        }
	    }

	    public double TotalDiscountFC {
	        get {
	            return this.TotalDiscountFCField;
	        }
	        set {
	            RegisterChangedField("TotalDiscountFC");
	            this.TotalDiscountFCField = value;
	        }
	    }

	    public double TotalDiscountSC {
	        get {
	            return this.TotalDiscountSCField;
	        }
	        set {
	            RegisterChangedField("TotalDiscountSC");
	            this.TotalDiscountSCField = value;
	        }
	    }

	    public RelevantToGTSType RelevantToGTS {
	        get {
	            return this.RelevantToGTSField;
	        }
	        set {
	            RegisterChangedField("RelevantToGTS");
	            this.RelevantToGTSField = value;
	        }
	    }

	    public string BPLName {
	        get {
	            return this.BPLNameField;
	        }
	        set {
	            RegisterChangedField("BPLName");
	            this.BPLNameField = value;
	        }
	    }

	    public string VATRegNum {
	        get {
	            return this.VATRegNumField;
	        }
	        set {
	            RegisterChangedField("VATRegNum");
	            this.VATRegNumField = value;
	        }
	    }

	    /// <summary>
	    /// A long reference that starts at 0 and is stored with no range check.
	    /// </summary>
	    public long AnnualInvoiceDeclarationReference {
	        get {
	            return this.AnnualInvoiceDeclarationReferenceField;
	        }
	        set {
	            RegisterChangedField("AnnualInvoiceDeclarationReference");
	            this.AnnualInvoiceDeclarationReferenceField = value;
	        }
	    }

	    public string Supplier {
	        get {
	            return this.SupplierField;
	        }
	        set {
	            RegisterChangedField("Supplier");
	            this.SupplierField = value;
	        }
	    }

	    public long Releaser {
	        get {
	            return this.ReleaserField;
	        }
	        set {
	            RegisterChangedField("Releaser");
	            this.ReleaserField = value;
	        }
	    }

	    public long Receiver {
	        get {
	            return this.ReceiverField;
	        }
	        set {
	            RegisterChangedField("Receiver");
	            this.ReceiverField = value;
	        }
	    }

	    public long BlanketAgreementNumber {
	        get {
	            return this.BlanketAgreementNumberField;
	        }
	        set {
	            RegisterChangedField("BlanketAgreementNumber");
	            this.BlanketAgreementNumberField = value;
	        }
	    }

	    public IsAlterationType IsAlteration {
	        get {
	            return this.IsAlterationField;
	        }
	        set {
	            RegisterChangedField("IsAlteration");
	            this.IsAlterationField = value;
	        }
	    }

	    /// <summary>
	    /// Reads csYes on a fresh instance, because csYes is value 0 of CancelStatusType; csNo is 1
	    /// and csCancellation is 2.
	    /// </summary>
	    public CancelStatusType CancelStatus {
	        get {
	            return this.CancelStatusField;
	        }
	        set {
	            RegisterChangedField("CancelStatus");
	            this.CancelStatusField = value;
	        }
	    }

	    public string AssetValueDate {
	        get {
	            return this.AssetValueDateField;
	        }
	        set {
	            RegisterChangedField("AssetValueDate");
	            this.AssetValueDateField = value;
	        }
	    }

	    /// <summary>
	    /// Requester and RequesterName are separate strings; RequesterBranch and
	    /// RequesterDepartment below are longs that default to 0.
	    /// </summary>
	    public string Requester {
	        get {
	            return this.RequesterField;
	        }
	        set {
	            RegisterChangedField("Requester");
	            this.RequesterField = value;
	        }
	    }

	    public string RequesterName {
	        get {
	            return this.RequesterNameField;
	        }
	        set {
	            RegisterChangedField("RequesterName");
	            this.RequesterNameField = value;
	        }
	    }

	    public long RequesterBranch {
	        get {
	            return this.RequesterBranchField;
	        }
	        set {
	            RegisterChangedField("RequesterBranch");
	            this.RequesterBranchField = value;
	        }
	    }

	    public long RequesterDepartment {
	        get {
	            return this.RequesterDepartmentField;
	        }
	        set {
	            RegisterChangedField("RequesterDepartment");
	            this.RequesterDepartmentField = value;
	        }
	    }

	    /// <summary>
	    /// Stored as plain text with no format check; any string, or null, is accepted and
	    /// registered.
	    /// </summary>
	    public string RequesterEmail {
	        get {
	            return this.RequesterEmailField;
	        }
	        set {
	            RegisterChangedField("RequesterEmail");
	            this.RequesterEmailField = value;
	        }
	    }

	    public SendNotificationType SendNotification {
	        get {
	            return this.SendNotificationField;
	        }
	        set {
	            RegisterChangedField("SendNotification");
	            this.SendNotificationField = value;
	        }
	    }

	    public long ReqType {
	        get {
	            return this.ReqTypeField;
	        }
	        set {
	            RegisterChangedField("ReqType");
	            this.ReqTypeField = value;
	        }
	    }

	    public DocumentDeliveryType DocumentDelivery {
	        get {
	            return this.DocumentDeliveryField;
	        }
	        set {
	            RegisterChangedField("DocumentDelivery");
	            this.DocumentDeliveryField = value;
	        }
	    }

	    public string AuthorizationCode {
	        get {
	            return this.AuthorizationCodeField;
	        }
	        set {
	            RegisterChangedField("AuthorizationCode");
	            this.AuthorizationCodeField = value;
	        }
	    }

	    /// <summary>
	    /// Delivery start and end are four separate strings, date and time apart, so setting a full
	    /// window takes four assignments and registers four names.
	    /// </summary>
	    public string StartDeliveryDate {
	        get {
	            return this.StartDeliveryDateField;
	        }
	        set {
	            RegisterChangedField("StartDeliveryDate");
	            this.StartDeliveryDateField = value;
	        }
	    }

	    public string StartDeliveryTime {
	        get {
	            return this.StartDeliveryTimeField;
	        }
	        set {
	            RegisterChangedField("StartDeliveryTime");
	            this.StartDeliveryTimeField = value;
	        }
	    }

	    public string EndDeliveryDate {
	        get {
	            return this.EndDeliveryDateField;
	        }
	        set {
	            RegisterChangedField("EndDeliveryDate");
	            this.EndDeliveryDateField = value;
	        }
	    }

	    public string EndDeliveryTime {
	        get {
	            return this.EndDeliveryTimeField;
	        }
	        set {
	            RegisterChangedField("EndDeliveryTime");
	            this.EndDeliveryTimeField = value;
	        }
	    }

	    public string VehiclePlate {
	        get {
	            return this.VehiclePlateField;
	        }
	        set {
	            RegisterChangedField("VehiclePlate");
	            this.VehiclePlateField = value;
	        }
	    }

	    public string ATDocumentType {
	        get {
	            return this.ATDocumentTypeField;
	        }
	        set {
	            RegisterChangedField("ATDocumentType");
	            this.ATDocumentTypeField = value;
	        }
	    }

	    /// <summary>
	    /// Reads ecsApproved until assigned, because it is the first member of ElecCommStatusType.
	    /// </summary>
	    public ElecCommStatusType ElecCommStatus {
	        get {
	            return this.ElecCommStatusField;
	        }
	        set {
	            RegisterChangedField("ElecCommStatus");
	            this.ElecCommStatusField = value;
	        }
	    }

	    /// <summary>
	    /// Text stored independently of ElecCommStatus; changing the status leaves the message as
	    /// it was.
	    /// </summary>
	    public string ElecCommMessage {
	        get {
	            return this.ElecCommMessageField;
	        }
	        set {
	            RegisterChangedField("ElecCommMessage");
	            this.ElecCommMessageField = value;
	        }
	    }

	    public ReuseDocumentNumType ReuseDocumentNum {
	        get {
	            return this.ReuseDocumentNumField;
	        }
	        set {
	            RegisterChangedField("ReuseDocumentNum");
	            this.ReuseDocumentNumField = value;
	        }
	    }

	    public ReuseNotaFiscalNumType ReuseNotaFiscalNum {
	        get {
	            return this.ReuseNotaFiscalNumField;
	        }
	        set {
	            RegisterChangedField("ReuseNotaFiscalNum");
	            this.ReuseNotaFiscalNumField = value;
	        }
	    }

	    /// <summary>
	    /// Holds a reference; the setter registers only when a different or the same object is
	    /// assigned to the property, not when the referenced object is changed.
	    /// </summary>
	    public Document_ApprovalRequests Document_ApprovalRequests {
	        get {
	            return this.Document_ApprovalRequestsField;
	        }
	        set {
	            RegisterChangedField("Document_ApprovalRequests");
	            this.Document_ApprovalRequestsField = value;
	        }
	    }

	    /// <summary>
	    /// Registers only when a reference is assigned; adding to or editing the object returned by
	    /// the getter goes through that object, not this setter, so nothing is registered here for
	    /// such edits.
	    /// </summary>
	    public DocumentLines DocumentLines {
	        get {
	            return this.DocumentLinesField;
	        }
	        set {
	            // doc.DocumentLines = doc.DocumentLines still registers DocumentLines, since the
	            // setter makes no comparison before calling RegisterChangedField.
	            RegisterChangedField("DocumentLines");
	            this.DocumentLinesField = value;
	        }
	    }

	    /// <summary>
	    /// Like the other collection properties it starts null, and assigning null registers the
	    /// name just as assigning an instance does.
	    /// </summary>
	    public DocumentAdditionalExpenses DocumentAdditionalExpenses {
	        get {
	            return this.DocumentAdditionalExpensesField;
	        }
	        set {
	            RegisterChangedField("DocumentAdditionalExpenses");
	            this.DocumentAdditionalExpensesField = value;
	        }
	    }

	    /// <summary>
	    /// The stored reference is the caller's own object, with no copy made in this setter, so
	    /// later changes the caller makes to that object are seen through this getter.
	    /// </summary>
	    public WithholdingTaxDataCollection WithholdingTaxDataCollection {
	        get {
	            return this.WithholdingTaxDataCollectionField;
	        }
	        set {
	            RegisterChangedField("WithholdingTaxDataCollection");
	            this.WithholdingTaxDataCollectionField = value;
	        }
	    }

	    public DocumentPackages DocumentPackages {
	        get {
	            return this.DocumentPackagesField;
	        }
	        set {
	            RegisterChangedField("DocumentPackages");
	            this.DocumentPackagesField = value;
	        }
	    }

	    public DocumentSpecialLines DocumentSpecialLines {
	        get {
	            return this.DocumentSpecialLinesField;
	        }
	        set {
	            RegisterChangedField("DocumentSpecialLines");
	            this.DocumentSpecialLinesField = value;
	        }
	    }

	    /// <summary>
	    /// Not checked against NumberOfInstallments; the collection and the count are stored
	    /// separately.
	    /// </summary>
	    public DocumentInstallments DocumentInstallments {
	        get {
	            return this.DocumentInstallmentsField;
	        }
	        set {
	            RegisterChangedField("DocumentInstallments");
	            this.DocumentInstallmentsField = value;
	        }
	    }

	    public DownPaymentsToDraw DownPaymentsToDraw {
	        get {
	            return this.DownPaymentsToDrawField;
	        }
	        set {
	            RegisterChangedField("DownPaymentsToDraw");
	            this.DownPaymentsToDrawField = value;
	        }
	    }

	    /// <summary>
	    /// A single extension object held by reference, starting null on a fresh instance.
	    /// </summary>
	    public TaxExtension TaxExtension {
	        get {
	            return this.TaxExtensionField;
	        }
	        set {
	            RegisterChangedField("TaxExtension");
	            this.TaxExtensionField = value;
	        }
	    }

	    /// <summary>
	    /// The last property; like every setter above, it calls RegisterChangedField before
	    /// storing.
	    /// </summary>
	    public AddressExtension AddressExtension {
	        get {
	            return this.AddressExtensionField;
	        }
	        set {
	            RegisterChangedField("AddressExtension");
	            this.AddressExtensionField = value;
	        }
	    }

		/// <summary>
		/// Nested enums carry no explicit values, so members take 0, 1, 2 in declaration order:
		/// here dDocument_Items is 0 and dDocument_Service is 1. Inserting or reordering members
		/// shifts these numbers for any stored or cast integer.
		/// </summary>
		public enum DocTypeType
		{
			/// <summary>
			/// Value 0, and so what DocType reads on a document that was never assigned one.
			/// </summary>
			dDocument_Items,
			dDocument_Service
		}
	

		/// <summary>
		/// Each yes/no enum is its own type even though the members share the names tNO and tYES;
		/// the compiler rejects assigning one flag type's value to another's property without a
		/// cast.
		/// </summary>
		public enum HandWrittenType
		{
			/// <summary>
			/// tNO is declared first, so it is 0 and is what an unset flag of this type reads as;
			/// tYES is 1.
			/// </summary>
			tNO,
			tYES
		}
	

		/// <summary>
		/// Three members numbered 0 to 2, psNo, psYes and psAmended, so code treating this as a
		/// boolean misses psAmended.
		/// </summary>
		public enum PrintedType
		{
			psNo,
			psYes,
			psAmended
		}
	

		public enum ConfirmedType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// dNoSummary is 0, dByItems 1 and dByDocuments 2; the first is the default for
		/// SummeryType.
		/// </summary>
		public enum SummeryTypeType
		{
			dNoSummary,
			dByItems,
			dByDocuments
		}
	

		/// <summary>
		/// Same tNO and tYES layout as the other flags, declared as a separate nested type.
		/// </summary>
		public enum ShowSCNType
		{
			tNO,
			tYES
		}
	

		public enum PartialSupplyType
		{
			tNO,
			tYES
		}
	

		public enum NetProcedureType
		{
			tNO,
			tYES
		}
	

		public enum RevisionPoType
		{
			tNO,
			tYES
		}
	

		public enum BlockDunningType
		{
			tNO,
			tYES
		}
	

		public enum SubmittedType
		{
			tNO,
			tYES
		}
	

		public enum PickStatusType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// PickType and PickStatusType share member names but are distinct types, so a value of one
		/// needs a cast to go into the other's property.
		/// </summary>
		public enum PickType
		{
			tNO,
			tYES
		}
	

		public enum PaymentBlockType
		{
			tNO,
			tYES
		}
	

		public enum MaximumCashDiscountType
		{
			tNO,
			tYES
		}
	

		public enum ReserveType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// Five members numbered 0 to 4, from dwh_No to dwh_Stock; dwh_No is the unset reading.
		/// </summary>
		public enum WareHouseUpdateTypeType
		{
			dwh_No,
			dwh_OrdersFromVendors,
			dwh_CustomerOrders,
			dwh_Consignment,
			dwh_Stock
		}
	

		public enum RoundingType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// Like every flag type in this class, tNO is 0 and tYES is 1.
		/// </summary>
		public enum DeferredTaxType
		{
			tNO,
			tYES
		}
	

		public enum BillOfExchangeReservedType
		{
			tNO,
			tYES
		}
	

		public enum ApplyTaxOnFirstInstallmentType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// Seven members numbered 0 to 6; bod_None is 0 and is the default, bod_ExportInvoice is 6.
		/// </summary>
		public enum DocumentSubTypeType
		{
			bod_None,
			bod_InvoiceExempt,
			bod_DebitMemo,
			bod_Bill,
			bod_ExemptBill,
			bod_PurchaseDebitMemo,
			bod_ExportInvoice
		}
	

		/// <summary>
		/// bost_Open 0, bost_Close 1, bost_Paid 2, bost_Delivered 3; only bost_Open appears without
		/// an assignment.
		/// </summary>
		public enum DocumentStatusType
		{
			bost_Open,
			bost_Close,
			bost_Paid,
			bost_Delivered
		}
	

		public enum UseShpdGoodsActType
		{
			tNO,
			tYES
		}
	

		public enum IsPayToBankType
		{
			tNO,
			tYES
		}
	

		public enum ReserveInvoiceType
		{
			tNO,
			tYES
		}
	

		public enum UseCorrectionVATGroupType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// dptRequest is 0 and the default; dptInvoice is 1.
		/// </summary>
		public enum DownPaymentTypeType
		{
			dptRequest,
			dptInvoice
		}
	

		/// <summary>
		/// A separate type from CancelStatusType below, with yes/no members rather than the three
		/// cancel states.
		/// </summary>
		public enum CancelledType
		{
			tNO,
			tYES
		}
	

		public enum InsuranceOperation347Type
		{
			tNO,
			tYES
		}
	

		public enum ArchiveNonremovableSalesQuotationType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// pdt_MonthEnd 0, pdt_HalfMonth 1, pdt_MonthStart 2, pdt_None 3; the default is
		/// pdt_MonthEnd, not pdt_None.
		/// </summary>
		public enum StartFromType
		{
			pdt_MonthEnd,
			pdt_HalfMonth,
			pdt_MonthStart,
			pdt_None
		}
	

		public enum NTSApprovedType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// edocGenerate is 0 and the default; edocGenerateLater is 1 and edocNotRelevant is 2.
		/// </summary>
		public enum EDocGenerationTypeType
		{
			edocGenerate,
			edocGenerateLater,
			edocNotRelevant
		}
	

		/// <summary>
		/// Five members, edoc_New 0 through edoc_Ok 4; edoc_Error is 3.
		/// </summary>
		public enum EDocStatusType
		{
			edoc_New,
			edoc_Pending,
			edoc_Sent,
			edoc_Error,
			edoc_Ok
		}
	

		/// <summary>
		/// so_Open is 0 and the default for DownPaymentStatus; so_Closed is 1.
		/// </summary>
		public enum DownPaymentStatusType
		{
			so_Open,
			so_Closed
		}
	

		public enum GroupHandWrittenType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// The two reopen flags are separate types, ReopenOriginalDocumentType and
		/// ReopenManuallyClosedOrCanceledDocumentType, and neither property sets the other.
		/// </summary>
		public enum ReopenOriginalDocumentType
		{
			tNO,
			tYES
		}
	

		public enum ReopenManuallyClosedOrCanceledDocumentType
		{
			tNO,
			tYES
		}
	

		public enum CreateOnlineQuotationType
		{
			tNO,
			tYES
		}
	

		public enum ApplyCurrentVATRatesForDownPaymentsToDrawType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// coByCurrentSystemDate 0, coByOriginalDocumentDate 1, coBySpecifiedDate 2; the first is
		/// what ClosingOption reads when unset.
		/// </summary>
		public enum ClosingOptionType
		{
			coByCurrentSystemDate,
			coByOriginalDocumentDate,
			coBySpecifiedDate
		}
	

		public enum OpenForLandedCostsType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// dasWithout 0 up to dasCancelled 6, with dasGeneratedbyAuthorizer at 5; ToString returns
		/// these names as spelled.
		/// </summary>
		public enum AuthorizationStatusType
		{
			dasWithout,
			dasPending,
			dasApproved,
			dasRejected,
			dasGenerated,
			dasGeneratedbyAuthorizer,
			dasCancelled
		}
	

		public enum RelevantToGTSType
		{
			tNO,
			tYES
		}
	

		public enum IsAlterationType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// csYes is declared first, so it is 0 and is the unset value of CancelStatus; csNo is 1
		/// and csCancellation is 2.
		/// </summary>
		public enum CancelStatusType
		{
			csYes,
			csNo,
			csCancellation
		}
	

		public enum SendNotificationType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// ddtNoneSeleted, spelled as shown, is 0 and the default; Enum.ToString and Enum.Parse use
		/// that exact spelling.
		/// </summary>
		public enum DocumentDeliveryType
		{
			ddtNoneSeleted,
			ddtCreateOnlineDocument,
			ddtPostToAribaNetwork
		}
	

		/// <summary>
		/// ecsApproved is 0 and therefore the default for ElecCommStatus; ecsPendingApproval is 1
		/// and ecsRejected is 2.
		/// </summary>
		public enum ElecCommStatusType
		{
			ecsApproved,
			ecsPendingApproval,
			ecsRejected
		}
	

		/// <summary>
		/// Yes/no flag, tNO 0 and tYES 1, kept as its own type.
		/// </summary>
		public enum ReuseDocumentNumType
		{
			tNO,
			tYES
		}
	

		/// <summary>
		/// Last nested enum; same tNO and tYES layout as the other flags, separate from
		/// ReuseDocumentNumType.
		/// </summary>
		public enum ReuseNotaFiscalNumType
		{
			tNO,
			tYES
		}
    }
}
