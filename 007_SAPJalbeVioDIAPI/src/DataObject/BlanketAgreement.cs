/*
 * Defines change-tracking data objects for blanket agreements: the agreement header, a key-only
 * parameter object, rows linking documents to agreement rows, and planned detail lines, plus
 * List<T> wrappers that only fix an XmlRoot name. Each setter calls RegisterChangedField with its
 * property's name before storing the value, so every assignment is registered, even one that
 * repeats the current value. BlanketAgreement holds its item lines as a single
 * BlanketAgreements_ItemsLines reference and exposes UserFields through LazyGetFields. Dates are
 * plain strings with no parsing, and enum properties start at their enum's first member.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;


    /// <summary>
    /// Numeric fields default to 0, strings to null, and each enum to its zero member. A newly
    /// built agreement therefore reads as atGeneral, asApproved and amItem before anything is set,
    /// yet none of those names has been registered.
    /// </summary>
    public class BlanketAgreement : DIData {
        
        /// <summary>
        /// A plain long that defaults to 0. BlanketAgreementParams and
        /// BlanketAgreements_DetailsLine carry their own AgreementNo fields, which are not
        /// synchronized with this one.
        /// </summary>
        private long AgreementNoField;
        
        private string BPCodeField;
        
        private string BPNameField;
        
        private long ContactPersonCodeField;
        
        /// <summary>
        /// StartDate, EndDate, TerminateDate and SigningDate are all strings. This class neither
        /// parses them nor checks their order, so an EndDate earlier than StartDate is stored as
        /// given.
        /// </summary>
        private string StartDateField;
        
        private string EndDateField;
        
        private string TerminateDateField;
        
        private string DescriptionField;
        
        private BlanketAgreement.AgreementTypeType AgreementTypeField;
        
        /// <summary>
        /// Defaults to asApproved (0), not asDraft. Code that needs a draft must assign asDraft (2)
        /// explicitly, which also registers "Status".
        /// </summary>
        private BlanketAgreement.StatusType StatusField;
        
        private long OwnerField;
        
        private BlanketAgreement.IgnorePricesInAgreementType IgnorePricesInAgreementField;
        
        private BlanketAgreement.RenewalType RenewalField;
        
        private BlanketAgreement.RemindUnitType RemindUnitField;
        
        /// <summary>
        /// RemindTime is a bare long, and RemindUnit is stored separately with a default of
        /// reu_Days. For example, RemindTime 3 with reu_Weeks is just two stored values; nothing
        /// here converts or combines them.
        /// </summary>
        private long RemindTimeField;
        
        private string RemarksField;
        
        private long AttachmentEntryField;
        
        /// <summary>
        /// Any double is accepted. No clamping or range check happens here, so values such as -1 or
        /// 250 are stored unchanged.
        /// </summary>
        private double SettlementProbabilityField;
        
        private BlanketAgreement.AgreementMethodType AgreementMethodField;
        
        private long PaymentTermsField;
        
        private long PriceListField;
        
        private string SigningDateField;
        
        private long AmendmentToField;
        
        /// <summary>
        /// Series, DocNum and HandWritten are independent properties. Setting DocNum does not
        /// change HandWritten, and each registers only its own name.
        /// </summary>
        private long SeriesField;
        
        private long DocNumField;
        
        private BlanketAgreement.HandWrittenType HandWrittenField;
        
        private string PeriodIndicatorField;
        
        /// <summary>
        /// Null until assigned. The getter returns this same reference, so callers can edit the
        /// lines through it.
        /// </summary>
        private BlanketAgreements_ItemsLines BlanketAgreements_ItemsLinesField;

        /// <summary>
        /// Has no setter and no stored field in this class; every read returns whatever
        /// LazyGetFields yields at that moment.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }
        
        public long AgreementNo {
            get {
                return this.AgreementNoField;
            }
            set {
                RegisterChangedField("AgreementNo");
                this.AgreementNoField = value;
            }
        }
        
        public string BPCode {
            get {
                return this.BPCodeField;
            }
            set {
                RegisterChangedField("BPCode");
                this.BPCodeField = value;
            }
        }
        
        public string BPName {
            get {
                return this.BPNameField;
            }
            set {
                RegisterChangedField("BPName");
                this.BPNameField = value;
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
        
        public string StartDate {
            get {
                return this.StartDateField;
            }
            set {
                RegisterChangedField("StartDate");
                this.StartDateField = value;
            }
        }
        
        public string EndDate {
            get {
                return this.EndDateField;
            }
            set {
                RegisterChangedField("EndDate");
                this.EndDateField = value;
            }
        }
        
        public string TerminateDate {
            get {
                return this.TerminateDateField;
            }
            set {
                RegisterChangedField("TerminateDate");
                this.TerminateDateField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        
        public BlanketAgreement.AgreementTypeType AgreementType {
            get {
                return this.AgreementTypeField;
            }
            set {
                RegisterChangedField("AgreementType");
                this.AgreementTypeField = value;
            }
        }
        
        public BlanketAgreement.StatusType Status {
            get {
                return this.StatusField;
            }
            set {
                RegisterChangedField("Status");
                this.StatusField = value;
            }
        }
        
        public long Owner {
            get {
                return this.OwnerField;
            }
            set {
                RegisterChangedField("Owner");
                this.OwnerField = value;
            }
        }
        
        public BlanketAgreement.IgnorePricesInAgreementType IgnorePricesInAgreement {
            get {
                return this.IgnorePricesInAgreementField;
            }
            set {
                RegisterChangedField("IgnorePricesInAgreement");
                this.IgnorePricesInAgreementField = value;
            }
        }
        
        public BlanketAgreement.RenewalType Renewal {
            get {
                return this.RenewalField;
            }
            set {
                RegisterChangedField("Renewal");
                this.RenewalField = value;
            }
        }
        
        public BlanketAgreement.RemindUnitType RemindUnit {
            get {
                return this.RemindUnitField;
            }
            set {
                RegisterChangedField("RemindUnit");
                this.RemindUnitField = value;
            }
        }
        
        public long RemindTime {
            get {
                return this.RemindTimeField;
            }
            set {
                RegisterChangedField("RemindTime");
                this.RemindTimeField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                RegisterChangedField("Remarks");
                this.RemarksField = value;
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
        
        public double SettlementProbability {
            get {
                return this.SettlementProbabilityField;
            }
            set {
                RegisterChangedField("SettlementProbability");
                this.SettlementProbabilityField = value;
            }
        }
        
        public BlanketAgreement.AgreementMethodType AgreementMethod {
            get {
                return this.AgreementMethodField;
            }
            set {
                RegisterChangedField("AgreementMethod");
                this.AgreementMethodField = value;
            }
        }
        
        public long PaymentTerms {
            get {
                return this.PaymentTermsField;
            }
            set {
                RegisterChangedField("PaymentTerms");
                this.PaymentTermsField = value;
            }
        }
        
        public long PriceList {
            get {
                return this.PriceListField;
            }
            set {
                RegisterChangedField("PriceList");
                this.PriceListField = value;
            }
        }
        
        public string SigningDate {
            get {
                return this.SigningDateField;
            }
            set {
                RegisterChangedField("SigningDate");
                this.SigningDateField = value;
            }
        }
        
        public long AmendmentTo {
            get {
                return this.AmendmentToField;
            }
            set {
                RegisterChangedField("AmendmentTo");
                this.AmendmentToField = value;
            }
        }
        
        public long Series {
            get {
                return this.SeriesField;
            }
            set {
                RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }
        
        public long DocNum {
            get {
                return this.DocNumField;
            }
            set {
                RegisterChangedField("DocNum");
                this.DocNumField = value;
            }
        }
        
        public BlanketAgreement.HandWrittenType HandWritten {
            get {
                return this.HandWrittenField;
            }
            set {
                RegisterChangedField("HandWritten");
                this.HandWrittenField = value;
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
        
        /// <summary>
        /// Only replacing the whole collection reaches RegisterChangedField. Adding, removing or
        /// editing lines inside the object returned by the getter does not call it, so those edits
        /// are not registered by this class.
        /// </summary>
        public BlanketAgreements_ItemsLines BlanketAgreements_ItemsLines {
            get {
                return this.BlanketAgreements_ItemsLinesField;
            }
            set {
                RegisterChangedField("BlanketAgreements_ItemsLines");
                this.BlanketAgreements_ItemsLinesField = value;
            }
        }
        
        /// <summary>
        /// amItem is 0 and amMonetary is 1. Reordering them would swap the meaning of stored
        /// numeric values.
        /// </summary>
        public enum AgreementMethodType {
            
            amItem,
            
            amMonetary,
        }
        
        public enum AgreementTypeType {
            
            atGeneral,
            
            atSpecific,
        }
        
        public enum HandWrittenType {
            
            tNO,
            
            tYES,
        }
        
        public enum IgnorePricesInAgreementType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// reu_Days is 0, reu_Weeks 1 and reu_Month 2. Renaming reu_Month would change the text
        /// XmlSerializer writes for RemindUnit.
        /// </summary>
        public enum RemindUnitType {
            
            reu_Days,
            
            reu_Weeks,
            
            reu_Month,
        }
        
        public enum RenewalType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// asApproved 0, asOnHold 1, asDraft 2, asTerminated 3. The zero member is what an
        /// unassigned Status holds.
        /// </summary>
        public enum StatusType {
            
            asApproved,
            
            asOnHold,
            
            asDraft,
            
            asTerminated,
        }
    }


    /// <summary>
    /// Carries only the agreement number key, which is 0 until set.
    /// </summary>
    public class BlanketAgreementParams : DIData {
        
        private long AgreementNoField;
        
        public long AgreementNo {
            get {
                return this.AgreementNoField;
            }
            set {
                RegisterChangedField("AgreementNo");
                this.AgreementNoField = value;
            }
        }
    }


    /// <summary>
    /// Each instance pairs an agreement row (AgreementRowNumber) with a row of another document
    /// (DocumentType, DocumentNo, DocumentRowNumber). All four are stored independently, and
    /// nothing here checks that they refer to existing records.
    /// </summary>
    public class BlanketAgreementsDocument : DIData {
        
        private long AgreementRowNumberField;
        
        /// <summary>
        /// Defaults to ARInvoice (0). A row whose type was never assigned therefore reads as
        /// ARInvoice.
        /// </summary>
        private BlanketAgreementsDocument.DocumentTypeType DocumentTypeField;
        
        private long DocumentNoField;
        
        private long DocumentRowNumberField;
        
        private string DocumentDateField;
        
        private string ItemNoField;
        
        private string ItemDescriptionField;
        
        /// <summary>
        /// UnitPrice, Quantity and Discount are separate doubles. No line total or discounted price
        /// is computed from them here, so changing Quantity leaves the other two untouched.
        /// </summary>
        private double UnitPriceField;
        
        private double QuantityField;
        
        private double DiscountField;
        
        /// <summary>
        /// UoM and UoMCode are separate strings, and UnitsOfMeasurement is a double. Setting one
        /// does not fill in or check the others.
        /// </summary>
        private string UoMField;
        
        /// <summary>
        /// Defaults to bost_Open (0) until set.
        /// </summary>
        private BlanketAgreementsDocument.RowStatusType RowStatusField;
        
        private string UoMCodeField;
        
        private double UnitsOfMeasurementField;
        
        public long AgreementRowNumber {
            get {
                return this.AgreementRowNumberField;
            }
            set {
                RegisterChangedField("AgreementRowNumber");
                this.AgreementRowNumberField = value;
            }
        }
        
        public BlanketAgreementsDocument.DocumentTypeType DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                RegisterChangedField("DocumentType");
                this.DocumentTypeField = value;
            }
        }
        
        public long DocumentNo {
            get {
                return this.DocumentNoField;
            }
            set {
                RegisterChangedField("DocumentNo");
                this.DocumentNoField = value;
            }
        }
        
        public long DocumentRowNumber {
            get {
                return this.DocumentRowNumberField;
            }
            set {
                RegisterChangedField("DocumentRowNumber");
                this.DocumentRowNumberField = value;
            }
        }
        
        public string DocumentDate {
            get {
                return this.DocumentDateField;
            }
            set {
                RegisterChangedField("DocumentDate");
                this.DocumentDateField = value;
            }
        }
        
        public string ItemNo {
            get {
                return this.ItemNoField;
            }
            set {
                RegisterChangedField("ItemNo");
                this.ItemNoField = value;
            }
        }
        
        public string ItemDescription {
            get {
                return this.ItemDescriptionField;
            }
            set {
                RegisterChangedField("ItemDescription");
                this.ItemDescriptionField = value;
            }
        }
        
        public double UnitPrice {
            get {
                return this.UnitPriceField;
            }
            set {
                RegisterChangedField("UnitPrice");
                this.UnitPriceField = value;
            }
        }
        
        public double Quantity {
            get {
                return this.QuantityField;
            }
            set {
                RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }
        
        public double Discount {
            get {
                return this.DiscountField;
            }
            set {
                RegisterChangedField("Discount");
                this.DiscountField = value;
            }
        }
        
        public string UoM {
            get {
                return this.UoMField;
            }
            set {
                RegisterChangedField("UoM");
                this.UoMField = value;
            }
        }
        
        public BlanketAgreementsDocument.RowStatusType RowStatus {
            get {
                return this.RowStatusField;
            }
            set {
                RegisterChangedField("RowStatus");
                this.RowStatusField = value;
            }
        }
        
        public string UoMCode {
            get {
                return this.UoMCodeField;
            }
            set {
                RegisterChangedField("UoMCode");
                this.UoMCodeField = value;
            }
        }
        
        public double UnitsOfMeasurement {
            get {
                return this.UnitsOfMeasurementField;
            }
            set {
                RegisterChangedField("UnitsOfMeasurement");
                this.UnitsOfMeasurementField = value;
            }
        }
        
        /// <summary>
        /// Eighteen members numbered 0 to 17 in declared order. For example, SalesOrder is 4 and
        /// PurchaseQuotation is 17. Inserting a member before the end renumbers every member after
        /// it.
        /// </summary>
        public enum DocumentTypeType {
            
            ARInvoice,
            
            ARCreditMemo,
            
            Delivery,
            
            Return,
            
            SalesOrder,
            
            APInvoice,
            
            APCreditMemo,
            
            GoodsReceiptPO,
            
            GoodsReturn,
            
            PurchaseOrder,
            
            SalesQuotation,
            
            APCorrectionInvoice,
            
            APCorrectionInvoiceReversal,
            
            ARCorrectionInvoice,
            
            ARCorrectionInvoiceReversal,
            
            ARDownPayment,
            
            APDownPayment,
            
            PurchaseQuotation,
        }
        
        /// <summary>
        /// bost_Open 0, bost_Close 1, bost_Paid 2, bost_Delivered 3.
        /// </summary>
        public enum RowStatusType {
            
            bost_Open,
            
            bost_Close,
            
            bost_Paid,
            
            bost_Delivered,
        }
    }


    [System.Xml.Serialization.XmlRootAttribute(ElementName="BlanketAgreementsDocuments")]
    public class BlanketAgreementsDocuments :
            System.Collections.Generic.List<BlanketAgreementsDocument> {
    }


    /// <summary>
    /// Holds BlanketAgreementParams elements; the plural in the class name differs from the element
    /// type's name.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName="BlanketAgreementsParams")]
    public class BlanketAgreementsParams :
            System.Collections.Generic.List<BlanketAgreementParams> {
    }


    /// <summary>
    /// AgreementNo, AgreementRowNumber and AgreementEffectiveRowNumber are three independent longs
    /// that default to 0. This class does not derive one from another or check them against a
    /// BlanketAgreement.
    /// </summary>
    public class BlanketAgreements_DetailsLine : DIData {
        
        private long AgreementNoField;
        
        private long AgreementRowNumberField;
        
        private long AgreementEffectiveRowNumberField;
        
        /// <summary>
        /// Defaults to Daily (0).
        /// </summary>
        private BlanketAgreements_DetailsLine.FrequencyType FrequencyField;
        
        /// <summary>
        /// From and To are unparsed strings. No check that From precedes To is made here.
        /// </summary>
        private string FromField;
        
        private string ToField;
        
        private string ReleaseInformationField;
        
        private double QuantityField;
        
        private string WarehouseField;
        
        private string FreeTextField;
        
        /// <summary>
        /// Defaults to tNO (0), so an untouched line reads as not consuming the forecast.
        /// </summary>
        private BlanketAgreements_DetailsLine.ConsumeSalesForecastType ConsumeSalesForecastField;
        
        /// <summary>
        /// PlannedAmountLC and PlannedAmountFC are separate doubles. Setting one does not derive or
        /// update the other, and each registers only its own name.
        /// </summary>
        private double PlannedAmountLCField;
        
        private double PlannedAmountFCField;
        
        public long AgreementNo {
            get {
                return this.AgreementNoField;
            }
            set {
                RegisterChangedField("AgreementNo");
                this.AgreementNoField = value;
            }
        }
        
        public long AgreementRowNumber {
            get {
                return this.AgreementRowNumberField;
            }
            set {
                RegisterChangedField("AgreementRowNumber");
                this.AgreementRowNumberField = value;
            }
        }
        
        public long AgreementEffectiveRowNumber {
            get {
                return this.AgreementEffectiveRowNumberField;
            }
            set {
                RegisterChangedField("AgreementEffectiveRowNumber");
                this.AgreementEffectiveRowNumberField = value;
            }
        }
        
        public BlanketAgreements_DetailsLine.FrequencyType Frequency {
            get {
                return this.FrequencyField;
            }
            set {
                RegisterChangedField("Frequency");
                this.FrequencyField = value;
            }
        }
        
        public string From {
            get {
                return this.FromField;
            }
            set {
                RegisterChangedField("From");
                this.FromField = value;
            }
        }
        
        public string To {
            get {
                return this.ToField;
            }
            set {
                RegisterChangedField("To");
                this.ToField = value;
            }
        }
        
        public string ReleaseInformation {
            get {
                return this.ReleaseInformationField;
            }
            set {
                RegisterChangedField("ReleaseInformation");
                this.ReleaseInformationField = value;
            }
        }
        
        public double Quantity {
            get {
                return this.QuantityField;
            }
            set {
                RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }
        
        public string Warehouse {
            get {
                return this.WarehouseField;
            }
            set {
                RegisterChangedField("Warehouse");
                this.WarehouseField = value;
            }
        }
        
        public string FreeText {
            get {
                return this.FreeTextField;
            }
            set {
                RegisterChangedField("FreeText");
                this.FreeTextField = value;
            }
        }
        
        public BlanketAgreements_DetailsLine.ConsumeSalesForecastType ConsumeSalesForecast {
            get {
                return this.ConsumeSalesForecastField;
            }
            set {
                RegisterChangedField("ConsumeSalesForecast");
                this.ConsumeSalesForecastField = value;
            }
        }
        
        public double PlannedAmountLC {
            get {
                return this.PlannedAmountLCField;
            }
            set {
                RegisterChangedField("PlannedAmountLC");
                this.PlannedAmountLCField = value;
            }
        }
        
        public double PlannedAmountFC {
            get {
                return this.PlannedAmountFCField;
            }
            set {
                RegisterChangedField("PlannedAmountFC");
                this.PlannedAmountFCField = value;
            }
        }
        
        public enum ConsumeSalesForecastType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Daily 0, Weekly 1, Monthly 2, Quarterly 3, Semiannually 4, Annually 5, OneTime 6.
        /// OneTime is last, so adding a member before it would change its number.
        /// </summary>
        public enum FrequencyType {
            
            Daily,
            
            Weekly,
            
            Monthly,
            
            Quarterly,
            
            Semiannually,
            
            Annually,
            
            OneTime,
        }
    }


    /// <summary>
    /// Adds nothing to List&lt;BlanketAgreements_DetailsLine&gt; except the fixed XML root name
    /// BlanketAgreements_DetailsLines.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName="BlanketAgreements_DetailsLines")]
    public class BlanketAgreements_DetailsLines :
            System.Collections.Generic.List<BlanketAgreements_DetailsLine> {
    }
}
