/*
 * Carries the full set of options for one tax report filter: scalar settings, a date range kept as
 * strings, yes/no switches, and five child lists of groups, business partners, documents, series
 * and accounts. Every property setter passes its own name to RegisterChangedField from DIData
 * before it writes the backing field. It does not compare the new value with the old one, so
 * assigning the same value again still registers it. Enum members are numbered from 0 in
 * declaration order, so each enum field starts at its enum's first member until a setter runs.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TaxReportFilter : DIData
    {
        /// <summary>
        /// trfrlt_RegisterBookLayout is 0 and trfrlt_DeclarationLayout is 1, so a new filter reads
        /// as the register book layout until ReportLayout is set.
        /// </summary>
        public enum ReportLayoutType
        {
            trfrlt_RegisterBookLayout,
            trfrlt_DeclarationLayout
        }

        /// <summary>
        /// Each two-member switch enum in this class lists tNO before tYES, so tNO is 0, tYES is 1,
        /// and an unset switch reads as tNO. The enums are separate nested types, so a TaxDateType
        /// value cannot be assigned to RoundAmount without a cast, even though both hold the same
        /// numbers.
        /// </summary>
        public enum TaxDateType
        {
            tNO,
            tYES
        }
        public enum RoundAmountType
        {
            tNO,
            tYES
        }

        /// <summary>
        /// trfdt_Original is 0, so DeclarationType starts as trfdt_Original. The trfdt_ prefix also
        /// appears in TaxReportDocument.DocumentTypeType, but the two are unrelated types, so a
        /// value of one cannot be stored in the other without a cast.
        /// </summary>
        public enum DeclarationTypeType
        {
            trfdt_Original,
            trfdt_Substitute,
            trfdt_Complementary
        }

        /// <summary>
        /// Twelve members are numbered 0 to 11, and trft_None sits at 7 rather than 0, so an unset
        /// FilterType reads as trft_TaxReport, not trft_None. TaxReportFilterParams declares the
        /// same members in the same order, so casting between the two by number keeps the member
        /// name.
        /// </summary>
        public enum FilterTypeType
        {
            trft_TaxReport,
            trft_WTReport,
            trft_Report347,
            trft_Report349,
            trft_ReconciliationReport,
            trft_StampTax,
            trft_SalesReport,
            trft_None,
            trft_BoxReport,
            trft_AppendixOP,
            trft_AnnualSalesReport,
            trft_VATRefundReport
        }
        public enum ExcludeWTType
        {
            tNO,
            tYES
        }

        public enum IncludeCustomersType
        {
            tNO,
            tYES
        }

        public enum IncludeVendorsType
        {
            tNO,
            tYES
        }

        /// <summary>
        /// trfP_Quarter is 0 and trfP_NULL is 3, so a filter whose Period was never set reads as
        /// trfP_Quarter, not trfP_NULL.
        /// </summary>
        public enum PeriodType
        {
            trfP_Quarter,
            trfP_Year,
            trfP_Month,
            trfP_NULL
        }

        /// <summary>
        /// This enum has only two members, trfadt_APDocuments as 0 and trfadt_ARDocuments as 1. The
        /// eleven-member DocumentTypeType on TaxReportDocument uses 1 for trfdt_ARCreditMemos, so a
        /// numeric cast between the two changes the meaning.
        /// </summary>
        public enum DocumentTypeType
        {
            trfadt_APDocuments,
            trfadt_ARDocuments
        }

        public enum IncludeGLAccountsType
        {
            tNO,
            tYES
        }

        public enum AppendixOorPSelectionType
        {
            tNO,
            tYES
        }

        public enum OpeningAndClosingBalanceType
        {
            tNO,
            tYES
        }

        public enum CancellationType
        {
            tNO,
            tYES
        }

        public enum HideTaxWithoutTransactionType
        {
            tNO,
            tYES
        }

        public enum IncludeSeriesFilterType
        {
            tNO,
            tYES
        }

        public enum IncludeDocumentTypeType
        {
            tNO,
            tYES
        }

        public enum DiplayCreditMemosInSeparateColumnType
        {
            tNO,
            tYES
        }

        public enum ShowPaymentsWithDeferredTaxType
        {
            tNO,
            tYES
        }

        /// <summary>
        /// trfqd_Interval is 0, so QuarterOrDates starts as trfqd_Interval.
        /// </summary>
        public enum QuarterOrDatesType
        {
            trfqd_Interval,
            trfqd_Date
        }

        /// <summary>
        /// Code, like the other long fields here, starts at 0 until set, and its setter performs no
        /// range check.
        /// </summary>
        private long CodeField;

        public long Code
        {
            get { return this.CodeField; }
            set { RegisterChangedField("Code"); this.CodeField = value; }
        }

        private string NameField;

        public string Name
        {
            get { return this.NameField; }
            set { RegisterChangedField("Name"); this.NameField = value; }
        }

        private ReportLayoutType ReportLayoutField;

        public ReportLayoutType ReportLayout
        {
            get { return this.ReportLayoutField; }
            set { RegisterChangedField("ReportLayout"); this.ReportLayoutField = value; }
        }

        /// <summary>
        /// FirstPrintedNumber starts at 0, and its setter stores negative values unchanged.
        /// </summary>
        private long FirstPrintedNumberField;

        public long FirstPrintedNumber
        {
            get { return this.FirstPrintedNumberField; }
            set { RegisterChangedField("FirstPrintedNumber"); this.FirstPrintedNumberField = value; }
        }

        /// <summary>
        /// Dates are kept as plain strings with no parsing or format check, and FromDate and ToDate
        /// both start as null. Nothing here compares the two, so a FromDate later than ToDate is
        /// stored as given.
        /// </summary>
        private string FromDateField;

        public string FromDate
        {
            get { return this.FromDateField; }
            set { RegisterChangedField("FromDate"); this.FromDateField = value; }
        }

        private string ToDateField;

        public string ToDate
        {
            get { return this.ToDateField; }
            set { RegisterChangedField("ToDate"); this.ToDateField = value; }
        }

        private TaxDateType TaxDateField;

        public TaxDateType TaxDate
        {
            get { return this.TaxDateField; }
            set { RegisterChangedField("TaxDate"); this.TaxDateField = value; }
        }

        private RoundAmountType RoundAmountField;

        public RoundAmountType RoundAmount
        {
            get { return this.RoundAmountField; }
            set { RegisterChangedField("RoundAmount"); this.RoundAmountField = value; }
        }

        private DeclarationTypeType DeclarationTypeField;

        public DeclarationTypeType DeclarationType
        {
            get { return this.DeclarationTypeField; }
            set { RegisterChangedField("DeclarationType"); this.DeclarationTypeField = value; }
        }

        private FilterTypeType FilterTypeField;

        public FilterTypeType FilterType
        {
            get { return this.FilterTypeField; }
            set { RegisterChangedField("FilterType"); this.FilterTypeField = value; }
        }

        private ExcludeWTType ExcludeWTField;

        public ExcludeWTType ExcludeWT
        {
            get { return this.ExcludeWTField; }
            set { RegisterChangedField("ExcludeWT"); this.ExcludeWTField = value; }
        }

        private IncludeCustomersType IncludeCustomersField;

        public IncludeCustomersType IncludeCustomers
        {
            get { return this.IncludeCustomersField; }
            set { RegisterChangedField("IncludeCustomers"); this.IncludeCustomersField = value; }
        }

        private IncludeVendorsType IncludeVendorsField;

        public IncludeVendorsType IncludeVendors
        {
            get { return this.IncludeVendorsField; }
            set { RegisterChangedField("IncludeVendors"); this.IncludeVendorsField = value; }
        }

        private PeriodType PeriodField;

        public PeriodType Period
        {
            get { return this.PeriodField; }
            set { RegisterChangedField("Period"); this.PeriodField = value; }
        }

        /// <summary>
        /// Quarter and Year are stored as given with no range check, so a Quarter of 0 (the
        /// starting value) or of 5 is accepted here.
        /// </summary>
        private long QuarterField;

        public long Quarter
        {
            get { return this.QuarterField; }
            set { RegisterChangedField("Quarter"); this.QuarterField = value; }
        }

        private long YearField;

        public long Year
        {
            get { return this.YearField; }
            set { RegisterChangedField("Year"); this.YearField = value; }
        }

        /// <summary>
        /// This field uses the class's own two-member DocumentTypeType, not the one on
        /// TaxReportDocument, because the nested name resolves to the enclosing class first.
        /// </summary>
        private DocumentTypeType DocumentTypeField;

        public DocumentTypeType DocumentType
        {
            get { return this.DocumentTypeField; }
            set { RegisterChangedField("DocumentType"); this.DocumentTypeField = value; }
        }

        /// <summary>
        /// FirstRegisterNumber starts at 0, and its setter stores negative values unchanged.
        /// </summary>
        private long FirstRegisterNumberField;

        public long FirstRegisterNumber
        {
            get { return this.FirstRegisterNumberField; }
            set { RegisterChangedField("FirstRegisterNumber"); this.FirstRegisterNumberField = value; }
        }

        private IncludeGLAccountsType IncludeGLAccountsField;

        public IncludeGLAccountsType IncludeGLAccounts
        {
            get { return this.IncludeGLAccountsField; }
            set { RegisterChangedField("IncludeGLAccounts"); this.IncludeGLAccountsField = value; }
        }

        private AppendixOorPSelectionType AppendixOorPSelectionField;

        public AppendixOorPSelectionType AppendixOorPSelection
        {
            get { return this.AppendixOorPSelectionField; }
            set { RegisterChangedField("AppendixOorPSelection"); this.AppendixOorPSelectionField = value; }
        }

        private OpeningAndClosingBalanceType OpeningAndClosingBalanceField;

        public OpeningAndClosingBalanceType OpeningAndClosingBalance
        {
            get { return this.OpeningAndClosingBalanceField; }
            set { RegisterChangedField("OpeningAndClosingBalance"); this.OpeningAndClosingBalanceField = value; }
        }

        /// <summary>
        /// FromSeries and ToSeries are independent longs that both start at 0, and their order is
        /// not checked here.
        /// </summary>
        private long FromSeriesField;

        public long FromSeries
        {
            get { return this.FromSeriesField; }
            set { RegisterChangedField("FromSeries"); this.FromSeriesField = value; }
        }

        private long ToSeriesField;

        public long ToSeries
        {
            get { return this.ToSeriesField; }
            set { RegisterChangedField("ToSeries"); this.ToSeriesField = value; }
        }

        private CancellationType CancellationField;

        public CancellationType Cancellation
        {
            get { return this.CancellationField; }
            set { RegisterChangedField("Cancellation"); this.CancellationField = value; }
        }

        private HideTaxWithoutTransactionType HideTaxWithoutTransactionField;

        public HideTaxWithoutTransactionType HideTaxWithoutTransaction
        {
            get { return this.HideTaxWithoutTransactionField; }
            set { RegisterChangedField("HideTaxWithoutTransaction"); this.HideTaxWithoutTransactionField = value; }
        }

        private IncludeSeriesFilterType IncludeSeriesFilterField;

        public IncludeSeriesFilterType IncludeSeriesFilter
        {
            get { return this.IncludeSeriesFilterField; }
            set { RegisterChangedField("IncludeSeriesFilter"); this.IncludeSeriesFilterField = value; }
        }

        private IncludeDocumentTypeType IncludeDocumentTypeField;

        public IncludeDocumentTypeType IncludeDocumentType
        {
            get { return this.IncludeDocumentTypeField; }
            set { RegisterChangedField("IncludeDocumentType"); this.IncludeDocumentTypeField = value; }
        }

        private DiplayCreditMemosInSeparateColumnType DiplayCreditMemosInSeparateColumnField;

        public DiplayCreditMemosInSeparateColumnType DiplayCreditMemosInSeparateColumn
        {
            get { return this.DiplayCreditMemosInSeparateColumnField; }
            set { RegisterChangedField("DiplayCreditMemosInSeparateColumn"); this.DiplayCreditMemosInSeparateColumnField = value; }
        }

        private ShowPaymentsWithDeferredTaxType ShowPaymentsWithDeferredTaxField;

        public ShowPaymentsWithDeferredTaxType ShowPaymentsWithDeferredTax
        {
            get { return this.ShowPaymentsWithDeferredTaxField; }
            set { RegisterChangedField("ShowPaymentsWithDeferredTax"); this.ShowPaymentsWithDeferredTaxField = value; }
        }

        private QuarterOrDatesType QuarterOrDatesField;

        public QuarterOrDatesType QuarterOrDates
        {
            get { return this.QuarterOrDatesField; }
            set { RegisterChangedField("QuarterOrDates"); this.QuarterOrDatesField = value; }
        }

        /// <summary>
        /// The child lists start as null. Only assigning a new list goes through this setter;
        /// calling Add or Remove on a list already held changes its contents without any call to
        /// RegisterChangedField.
        /// </summary>
        private TaxReportGroups TaxReportGroupsField;

        public TaxReportGroups TaxReportGroups
        {
            get { return this.TaxReportGroupsField; }
            // The setter stores the reference itself, so after assignment the filter and the
            // caller share one list object.
            set { RegisterChangedField("TaxReportGroups"); this.TaxReportGroupsField = value; }
        }

        private TaxReportBusinessPartners TaxReportBusinessPartnersField;

        public TaxReportBusinessPartners TaxReportBusinessPartners
        {
            get { return this.TaxReportBusinessPartnersField; }
            set { RegisterChangedField("TaxReportBusinessPartners"); this.TaxReportBusinessPartnersField = value; }
        }

        /// <summary>
        /// Holds TaxReportDocument entries, each of which registers changes through its own
        /// setters, separately from this filter.
        /// </summary>
        private TaxReportDocuments TaxReportDocumentsField;

        public TaxReportDocuments TaxReportDocuments
        {
            get { return this.TaxReportDocumentsField; }
            set { RegisterChangedField("TaxReportDocuments"); this.TaxReportDocumentsField = value; }
        }

        /// <summary>
        /// Holds TaxReportSeries entries, whose DocumentTypeType numbers match TaxReportDocument's
        /// member for member.
        /// </summary>
        private TaxReportSeriesCollection TaxReportSeriesCollectionField;

        public TaxReportSeriesCollection TaxReportSeriesCollection
        {
            get { return this.TaxReportSeriesCollectionField; }
            set { RegisterChangedField("TaxReportSeriesCollection"); this.TaxReportSeriesCollectionField = value; }
        }

        private TaxReportAccounts TaxReportAccountsField;

        public TaxReportAccounts TaxReportAccounts
        {
            get { return this.TaxReportAccountsField; }
            set { RegisterChangedField("TaxReportAccounts"); this.TaxReportAccountsField = value; }
        }

    }
}
