/*
 * Declares data objects for fixed-asset documents, depreciation groups, asset groups, attribute
 * groups, bank charge allocation codes and bank statements, each deriving from DIData. Every
 * public property reads straight from a private field, but its setter first passes the property's
 * own name to base.RegisterChangedField and only then stores the value, so the base class learns
 * of each assignment. Header types reach their child rows through typed collections that subclass
 * List<T> and carry an XmlRoot name for XML serialization. The Params classes repeat a narrower
 * set of the same properties, with their own copies of the nested enums.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// When XmlSerializer writes this list as a top-level document, the root element is named
    /// AssetClassParamsCollection. As a plain List&lt;AssetClassParams&gt; subclass it adds no
    /// checks, so null entries, duplicates and an empty list are all kept as given.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="AssetClassParamsCollection")]
    public class AssetClassParamsCollection : System.Collections.Generic.List<AssetClassParams> {
    }
    
    /// <summary>
    /// Its three properties are strings that stay null until assigned. An unassigned property is
    /// never passed to RegisterChangedField, so the base class has no record of it.
    /// </summary>
    public class AssetDepreciationGroup : DIData {
        /// <summary>
        /// Backing store for Code. Code that writes this field directly skips RegisterChangedField,
        /// so the change would not be recorded. The same holds for every private field in this
        /// document.
        /// </summary>
        private string CodeField;
        
        private string DescriptionField;
        
        private string GroupField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            // Each setter in this document follows this order: register the name, then store the
            // value. If RegisterChangedField throws, the old value stays in place. No setter
            // compares the new value with the old one, so assigning the same value again still
            // registers the name.
            set {
                // The string must match the property name exactly. Renaming the property without
                // changing this literal leaves the base class recording a name the property no
                // longer has.
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                base.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        
        /// <summary>
        /// Group exists here but not on AssetDepreciationGroupParams, so code that copies between
        /// the two types has nowhere to put it.
        /// </summary>
        public string Group {
            get {
                return this.GroupField;
            }
            set {
                base.RegisterChangedField("Group");
                this.GroupField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same Code and Description as AssetDepreciationGroup, minus Group. Its setters
    /// register names the same way, so both types give the base class identical names for the
    /// shared properties.
    /// </summary>
    public class AssetDepreciationGroupParams : DIData {
        private string CodeField;
        
        private string DescriptionField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                base.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
    
    /// <summary>
    /// The root element name is AssetDepreciationGroupParamsCollection. The list holds
    /// AssetDepreciationGroupParams items and adds no behaviour of its own.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="AssetDepreciationGroupParamsCollection")]
    public class AssetDepreciationGroupParamsCollection : System.Collections.Generic.List<AssetDepreciationGroupParams> {
    }
    
    /// <summary>
    /// Header of an asset document. It holds scalar fields, nested enum-typed flags, and two child
    /// collections, AssetDocumentLineCollection and AssetDocumentAreaJournalCollection. Both
    /// collections are null until a caller assigns them, so code that reads lines must check for
    /// null first.
    /// </summary>
    public class AssetDocument : DIData {
        /// <summary>
        /// The long fields start at 0 until set. A value of 0 therefore looks the same whether it
        /// was assigned or never touched, and only the registered names tell the two apart.
        /// </summary>
        private long DocEntryField;
        
        private long DocNumField;
        
        private long SeriesField;
        
        /// <summary>
        /// Dates are kept as plain strings. Nothing here parses, validates or formats them, so the
        /// text assigned is exactly the text stored.
        /// </summary>
        private string PostingDateField;
        
        private string DocumentDateField;
        
        /// <summary>
        /// An enum field starts at its first member (value 0). Unset, Status reads as adsPosted
        /// even though nothing assigned it.
        /// </summary>
        private AssetDocument.StatusType StatusField;
        
        private string RemarksField;
        
        private string ReferenceField;
        
        private string CurrencyField;
        
        /// <summary>
        /// The numeric amounts and rates are doubles with no range check. Zero, negative, NaN and
        /// infinity are all stored as given.
        /// </summary>
        private double DocumentRateField;
        
        private double DocumentTotalField;
        
        private double DocumentTotalFCField;
        
        private double DocumentTotalSCField;
        
        private string AssetValueDateField;
        
        /// <summary>
        /// Until assigned, this reads as adtOrdinaryDepreciation, the first member of
        /// DocumentTypeType.
        /// </summary>
        private AssetDocument.DocumentTypeType DocumentTypeField;
        
        private AssetDocument.SummerizeByProjectsType SummerizeByProjectsField;
        
        private AssetDocument.SummerizeByDistributionRulesType SummerizeByDistributionRulesField;
        
        private string ManualDepreciationTypeField;
        
        private AssetDocument.HandWrittenType HandWrittenField;
        
        private string CancellationDateField;
        
        private string DepreciationAreaField;
        
        private long BPLIdField;
        
        private long OriginField;
        
        private AssetDocument.LowValueAssetRetirementType LowValueAssetRetirementField;
        
        private AssetDocument.CancellationOptionType CancellationOptionField;
        
        private AssetDocument.OriginalTypeType OriginalTypeField;
        
        private string BaseReferenceField;
        
        private string BPLNameField;
        
        private string VATRegNumField;
        
        /// <summary>
        /// The collection references start as null. No constructor creates them.
        /// </summary>
        private AssetDocumentLineCollection AssetDocumentLineCollectionField;
        
        private AssetDocumentAreaJournalCollection AssetDocumentAreaJournalCollectionField;
        
        /// <summary>
        /// The identifiers DocEntry, DocNum and Series follow the same register-then-store setter
        /// as every other property.
        /// </summary>
        public long DocEntry {
            get {
                return this.DocEntryField;
            }
            set {
                base.RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }
        
        public long DocNum {
            get {
                return this.DocNumField;
            }
            set {
                base.RegisterChangedField("DocNum");
                this.DocNumField = value;
            }
        }
        
        public long Series {
            get {
                return this.SeriesField;
            }
            set {
                base.RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }
        
        public string PostingDate {
            get {
                return this.PostingDateField;
            }
            set {
                base.RegisterChangedField("PostingDate");
                this.PostingDateField = value;
            }
        }
        
        public string DocumentDate {
            get {
                return this.DocumentDateField;
            }
            set {
                base.RegisterChangedField("DocumentDate");
                this.DocumentDateField = value;
            }
        }
        
        /// <summary>
        /// The default value adsPosted and an explicit assignment of adsPosted read the same. Only
        /// assigning it puts Status among the registered names, which is the only way to mark a
        /// default-valued enum as set.
        /// </summary>
        public AssetDocument.StatusType Status {
            get {
                return this.StatusField;
            }
            set {
                base.RegisterChangedField("Status");
                this.StatusField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                base.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
        
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                base.RegisterChangedField("Reference");
                this.ReferenceField = value;
            }
        }
        
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                base.RegisterChangedField("Currency");
                this.CurrencyField = value;
            }
        }
        
        /// <summary>
        /// DocumentRate takes any double. For example, 0 is stored and registered like any other
        /// value, with no fallback.
        /// </summary>
        public double DocumentRate {
            get {
                return this.DocumentRateField;
            }
            set {
                base.RegisterChangedField("DocumentRate");
                this.DocumentRateField = value;
            }
        }
        
        public double DocumentTotal {
            get {
                return this.DocumentTotalField;
            }
            set {
                base.RegisterChangedField("DocumentTotal");
                this.DocumentTotalField = value;
            }
        }
        
        public double DocumentTotalFC {
            get {
                return this.DocumentTotalFCField;
            }
            set {
                base.RegisterChangedField("DocumentTotalFC");
                this.DocumentTotalFCField = value;
            }
        }
        
        public double DocumentTotalSC {
            get {
                return this.DocumentTotalSCField;
            }
            set {
                base.RegisterChangedField("DocumentTotalSC");
                this.DocumentTotalSCField = value;
            }
        }
        
        public string AssetValueDate {
            get {
                return this.AssetValueDateField;
            }
            set {
                base.RegisterChangedField("AssetValueDate");
                this.AssetValueDateField = value;
            }
        }
        
        public AssetDocument.DocumentTypeType DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                base.RegisterChangedField("DocumentType");
                this.DocumentTypeField = value;
            }
        }
        
        /// <summary>
        /// SummerizeByProjects and SummerizeByDistributionRules use separate nested enums. Both
        /// enums have the members tNO and tYES, but they are distinct types, so one cannot be
        /// assigned to the other without a cast.
        /// </summary>
        public AssetDocument.SummerizeByProjectsType SummerizeByProjects {
            get {
                return this.SummerizeByProjectsField;
            }
            set {
                base.RegisterChangedField("SummerizeByProjects");
                this.SummerizeByProjectsField = value;
            }
        }
        
        public AssetDocument.SummerizeByDistributionRulesType SummerizeByDistributionRules {
            get {
                return this.SummerizeByDistributionRulesField;
            }
            set {
                base.RegisterChangedField("SummerizeByDistributionRules");
                this.SummerizeByDistributionRulesField = value;
            }
        }
        
        public string ManualDepreciationType {
            get {
                return this.ManualDepreciationTypeField;
            }
            set {
                base.RegisterChangedField("ManualDepreciationType");
                this.ManualDepreciationTypeField = value;
            }
        }
        
        public AssetDocument.HandWrittenType HandWritten {
            get {
                return this.HandWrittenField;
            }
            set {
                base.RegisterChangedField("HandWritten");
                this.HandWrittenField = value;
            }
        }
        
        /// <summary>
        /// CancellationDate is a free-form string, the same as the other date properties. It is
        /// stored whatever CancellationOption is set to, because the setters do not check one
        /// against the other.
        /// </summary>
        public string CancellationDate {
            get {
                return this.CancellationDateField;
            }
            set {
                base.RegisterChangedField("CancellationDate");
                this.CancellationDateField = value;
            }
        }
        
        public string DepreciationArea {
            get {
                return this.DepreciationAreaField;
            }
            set {
                base.RegisterChangedField("DepreciationArea");
                this.DepreciationAreaField = value;
            }
        }
        
        public long BPLId {
            get {
                return this.BPLIdField;
            }
            set {
                base.RegisterChangedField("BPLId");
                this.BPLIdField = value;
            }
        }
        
        public long Origin {
            get {
                return this.OriginField;
            }
            set {
                base.RegisterChangedField("Origin");
                this.OriginField = value;
            }
        }
        
        public AssetDocument.LowValueAssetRetirementType LowValueAssetRetirement {
            get {
                return this.LowValueAssetRetirementField;
            }
            set {
                base.RegisterChangedField("LowValueAssetRetirement");
                this.LowValueAssetRetirementField = value;
            }
        }
        
        public AssetDocument.CancellationOptionType CancellationOption {
            get {
                return this.CancellationOptionField;
            }
            set {
                base.RegisterChangedField("CancellationOption");
                this.CancellationOptionField = value;
            }
        }
        
        public AssetDocument.OriginalTypeType OriginalType {
            get {
                return this.OriginalTypeField;
            }
            set {
                base.RegisterChangedField("OriginalType");
                this.OriginalTypeField = value;
            }
        }
        
        public string BaseReference {
            get {
                return this.BaseReferenceField;
            }
            set {
                base.RegisterChangedField("BaseReference");
                this.BaseReferenceField = value;
            }
        }
        
        public string BPLName {
            get {
                return this.BPLNameField;
            }
            set {
                base.RegisterChangedField("BPLName");
                this.BPLNameField = value;
            }
        }
        
        public string VATRegNum {
            get {
                return this.VATRegNumField;
            }
            set {
                base.RegisterChangedField("VATRegNum");
                this.VATRegNumField = value;
            }
        }
        
        /// <summary>
        /// This setter runs only when the whole collection reference is replaced. Calling Add or
        /// Remove on the list returned by the getter changes its contents without calling
        /// RegisterChangedField.
        /// </summary>
        public AssetDocumentLineCollection AssetDocumentLineCollection {
            get {
                return this.AssetDocumentLineCollectionField;
            }
            set {
                base.RegisterChangedField("AssetDocumentLineCollection");
                this.AssetDocumentLineCollectionField = value;
            }
        }
        
        /// <summary>
        /// As with the line collection, assigning a new list registers the change, but editing the
        /// current list in place does not.
        /// </summary>
        public AssetDocumentAreaJournalCollection AssetDocumentAreaJournalCollection {
            get {
                return this.AssetDocumentAreaJournalCollectionField;
            }
            set {
                base.RegisterChangedField("AssetDocumentAreaJournalCollection");
                this.AssetDocumentAreaJournalCollectionField = value;
            }
        }
        
        /// <summary>
        /// The members get the implicit values 0, 1 and 2 in declared order. Reordering them
        /// changes the number behind each name for any code that casts between this enum and an
        /// integer.
        /// </summary>
        public enum CancellationOptionType {
            
            coByCurrentSystemDate,
            
            coByOriginalDocumentDate,
            
            coBySpecifiedDate,
        }
        
        /// <summary>
        /// Eight members with the values 0 through 7. Because adtOrdinaryDepreciation is 0, it is
        /// the value a new AssetDocument reports before DocumentType is set.
        /// </summary>
        public enum DocumentTypeType {
            
            adtOrdinaryDepreciation,
            
            adtUnplannedDepreciation,
            
            adtSpecialDepreciation,
            
            adtAppreciation,
            
            adtAssetTransfer,
            
            adtSales,
            
            adtScrapping,
            
            adtAssetClassTransfer,
        }
        
        /// <summary>
        /// tNO comes first and is therefore the default. A fresh AssetDocument reads HandWritten as
        /// tNO without any assignment.
        /// </summary>
        public enum HandWrittenType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// A separate tNO/tYES type for LowValueAssetRetirement. tNO is the default because it has
        /// the value 0.
        /// </summary>
        public enum LowValueAssetRetirementType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Eleven members with the values 0 through 10. aotARInvoice, at 0, is what OriginalType
        /// holds until it is assigned.
        /// </summary>
        public enum OriginalTypeType {
            
            aotARInvoice,
            
            aotAPCreditMemo,
            
            aotAPInvoice,
            
            aotOutgoingPayment,
            
            aotAPCorrectionInvoice,
            
            aotCapitalization,
            
            aotFixedAssetsCreditMemo,
            
            aotAllTransactions,
            
            aotManualDepreciation,
            
            aotFixedAssetsTransfer,
            
            aotRetirement,
        }
        
        /// <summary>
        /// Three members, adsPosted = 0, adsDraft = 1 and adsCancelled = 2. The first one is also
        /// the default of StatusField.
        /// </summary>
        public enum StatusType {
            
            adsPosted,
            
            adsDraft,
            
            adsCancelled,
        }
        
        /// <summary>
        /// tNO is 0 and tYES is 1. The default tNO applies until SummerizeByDistributionRules is
        /// set.
        /// </summary>
        public enum SummerizeByDistributionRulesType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Another tNO/tYES enum that has the same names but is a separate type. It is used only by
        /// SummerizeByProjects.
        /// </summary>
        public enum SummerizeByProjectsType {
            
            tNO,
            
            tYES,
        }
    }
    
    /// <summary>
    /// Child row type for AssetDocumentAreaJournalCollection. DocEntry and LineNumber are stored as
    /// given and nothing here checks them against the parent AssetDocument. It keeps a pair of
    /// journal remarks and transaction numbers, and a second pair for cancellation.
    /// </summary>
    public class AssetDocumentAreaJournal : DIData {
        /// <summary>
        /// Stays 0 until set. The row holds no reference to its parent document, so nothing here
        /// keeps this value and the header's DocEntry in step.
        /// </summary>
        private long DocEntryField;
        
        private long LineNumberField;
        
        private string DepreciationAreaField;
        
        private string JournalRemarksField;
        
        /// <summary>
        /// TransactionNumber and CancellationTransactionNumber are independent longs. Both default
        /// to 0, and setting one does not touch the other.
        /// </summary>
        private long TransactionNumberField;
        
        private string CancellationJournalRemarksField;
        
        private long CancellationTransactionNumberField;
        
        public long DocEntry {
            get {
                return this.DocEntryField;
            }
            set {
                base.RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }
        
        public long LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                base.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }
        
        public string DepreciationArea {
            get {
                return this.DepreciationAreaField;
            }
            set {
                base.RegisterChangedField("DepreciationArea");
                this.DepreciationAreaField = value;
            }
        }
        
        public string JournalRemarks {
            get {
                return this.JournalRemarksField;
            }
            set {
                base.RegisterChangedField("JournalRemarks");
                this.JournalRemarksField = value;
            }
        }
        
        public long TransactionNumber {
            get {
                return this.TransactionNumberField;
            }
            set {
                base.RegisterChangedField("TransactionNumber");
                this.TransactionNumberField = value;
            }
        }
        
        public string CancellationJournalRemarks {
            get {
                return this.CancellationJournalRemarksField;
            }
            set {
                base.RegisterChangedField("CancellationJournalRemarks");
                this.CancellationJournalRemarksField = value;
            }
        }
        
        public long CancellationTransactionNumber {
            get {
                return this.CancellationTransactionNumberField;
            }
            set {
                base.RegisterChangedField("CancellationTransactionNumber");
                this.CancellationTransactionNumberField = value;
            }
        }
    }
    
    /// <summary>
    /// The root element name is AssetDocumentAreaJournalCollection. Items keep their insertion
    /// order, and the list does not sort or deduplicate by LineNumber.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="AssetDocumentAreaJournalCollection")]
    public class AssetDocumentAreaJournalCollection : System.Collections.Generic.List<AssetDocumentAreaJournal> {
    }
    
    /// <summary>
    /// Child row type for AssetDocumentLineCollection. Its amounts are doubles, its asset
    /// identifiers are strings, and it has one nested enum, PartialType.
    /// </summary>
    public class AssetDocumentLine : DIData {
        private long DocEntryField;
        
        /// <summary>
        /// LineNumber defaults to 0 for every new row. Rows added without setting it all report 0.
        /// </summary>
        private long LineNumberField;
        
        private string AssetNumberField;
        
        private string GLAccountField;
        
        /// <summary>
        /// Quantity and the totals are doubles with no range check, so zero and negative values are
        /// stored unchanged.
        /// </summary>
        private double QuantityField;
        
        private double TotalLCField;
        
        private double TotalFCField;
        
        private double TotalSCField;
        
        private string DepreciationAreaField;
        
        private string RemarksField;
        
        private string NewAssetNumberField;
        
        /// <summary>
        /// Defaults to tNO, the first member of PartialType.
        /// </summary>
        private AssetDocumentLine.PartialType PartialField;
        
        private double APCField;
        
        private string NewAssetClassField;
        
        public long DocEntry {
            get {
                return this.DocEntryField;
            }
            set {
                base.RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }
        
        public long LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                base.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }
        
        public string AssetNumber {
            get {
                return this.AssetNumberField;
            }
            set {
                base.RegisterChangedField("AssetNumber");
                this.AssetNumberField = value;
            }
        }
        
        public string GLAccount {
            get {
                return this.GLAccountField;
            }
            set {
                base.RegisterChangedField("GLAccount");
                this.GLAccountField = value;
            }
        }
        
        public double Quantity {
            get {
                return this.QuantityField;
            }
            set {
                base.RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }
        
        public double TotalLC {
            get {
                return this.TotalLCField;
            }
            set {
                base.RegisterChangedField("TotalLC");
                this.TotalLCField = value;
            }
        }
        
        public double TotalFC {
            get {
                return this.TotalFCField;
            }
            set {
                base.RegisterChangedField("TotalFC");
                this.TotalFCField = value;
            }
        }
        
        public double TotalSC {
            get {
                return this.TotalSCField;
            }
            set {
                base.RegisterChangedField("TotalSC");
                this.TotalSCField = value;
            }
        }
        
        public string DepreciationArea {
            get {
                return this.DepreciationAreaField;
            }
            set {
                base.RegisterChangedField("DepreciationArea");
                this.DepreciationAreaField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                base.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
        
        /// <summary>
        /// NewAssetNumber and NewAssetClass are strings that stay null unless assigned. Both are
        /// stored regardless of the parent document's DocumentType.
        /// </summary>
        public string NewAssetNumber {
            get {
                return this.NewAssetNumberField;
            }
            set {
                base.RegisterChangedField("NewAssetNumber");
                this.NewAssetNumberField = value;
            }
        }
        
        /// <summary>
        /// Like every enum property, assigning tNO explicitly registers the name, even though tNO
        /// is already the default.
        /// </summary>
        public AssetDocumentLine.PartialType Partial {
            get {
                return this.PartialField;
            }
            set {
                base.RegisterChangedField("Partial");
                this.PartialField = value;
            }
        }
        
        public double APC {
            get {
                return this.APCField;
            }
            set {
                base.RegisterChangedField("APC");
                this.APCField = value;
            }
        }
        
        public string NewAssetClass {
            get {
                return this.NewAssetClassField;
            }
            set {
                base.RegisterChangedField("NewAssetClass");
                this.NewAssetClassField = value;
            }
        }
        
        /// <summary>
        /// tNO = 0 and tYES = 1. This enum is nested in AssetDocumentLine and is separate from the
        /// other tNO/tYES enums in this document.
        /// </summary>
        public enum PartialType {
            
            tNO,
            
            tYES,
        }
    }
    
    /// <summary>
    /// The root element name is AssetDocumentLineCollection. It is the type of
    /// AssetDocument.AssetDocumentLineCollection and adds nothing to List&lt;AssetDocumentLine&gt;.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="AssetDocumentLineCollection")]
    public class AssetDocumentLineCollection : System.Collections.Generic.List<AssetDocumentLine> {
    }
    
    /// <summary>
    /// Carries three values: a long Code, a cancellation option and a cancellation date. Here Code
    /// is a long, whereas the group Params classes in this document use a string Code.
    /// </summary>
    public class AssetDocumentParams : DIData {
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private long CodeField;
        
        /// <summary>
        /// Typed with this class's own CancellationOptionType, not
        /// AssetDocument.CancellationOptionType. Copying between the two needs a cast or a mapping.
        /// </summary>
        private AssetDocumentParams.CancellationOptionType CancellationOptionField;
        
        private string CancellationDateField;
        
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public AssetDocumentParams.CancellationOptionType CancellationOption {
            get {
                return this.CancellationOptionField;
            }
            set {
                base.RegisterChangedField("CancellationOption");
                this.CancellationOptionField = value;
            }
        }
        
        public string CancellationDate {
            get {
                return this.CancellationDateField;
            }
            set {
                base.RegisterChangedField("CancellationDate");
                this.CancellationDateField = value;
            }
        }
        
        /// <summary>
        /// Has the same member names and order as AssetDocument.CancellationOptionType, so a cast
        /// through the integer value maps matching names. This holds only while both enums keep the
        /// same order.
        /// </summary>
        public enum CancellationOptionType {
            
            coByCurrentSystemDate,
            
            coByOriginalDocumentDate,
            
            coBySpecifiedDate,
        }
    }
    
    /// <summary>
    /// The root element name is AssetDocumentParamsCollection. It is a plain list of
    /// AssetDocumentParams.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="AssetDocumentParamsCollection")]
    public class AssetDocumentParamsCollection : System.Collections.Generic.List<AssetDocumentParams> {
    }
    
    /// <summary>
    /// Has the same two string properties as AssetDepreciationGroup, without Group. Both are null
    /// until set.
    /// </summary>
    public class AssetGroup : DIData {
        private string CodeField;
        
        private string DescriptionField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                base.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same shape as AssetGroup: Code and Description, each registered by name when set.
    /// </summary>
    public class AssetGroupParams : DIData {
        private string CodeField;
        
        private string DescriptionField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                base.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
    
    /// <summary>
    /// The root element name is AssetGroupParamsCollection. It adds no members to the list.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="AssetGroupParamsCollection")]
    public class AssetGroupParamsCollection : System.Collections.Generic.List<AssetGroupParams> {
    }
    
    /// <summary>
    /// Header for an attribute group. It has a long Code, a Name, a Locked flag, and a child list
    /// whose items are AttributeGroupLine, not AttributeGroup.
    /// </summary>
    public class AttributeGroup : DIData {
        private long CodeField;
        
        private string NameField;
        
        /// <summary>
        /// Defaults to tNO until assigned.
        /// </summary>
        private AttributeGroup.LockedType LockedField;
        
        /// <summary>
        /// Null until a caller assigns a list. Adding rows to the list afterwards does not call
        /// RegisterChangedField.
        /// </summary>
        private AttributeGroupCollection AttributeGroupCollectionField;
        
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Name {
            get {
                return this.NameField;
            }
            set {
                base.RegisterChangedField("Name");
                this.NameField = value;
            }
        }
        
        public AttributeGroup.LockedType Locked {
            get {
                return this.LockedField;
            }
            set {
                base.RegisterChangedField("Locked");
                this.LockedField = value;
            }
        }
        
        /// <summary>
        /// The property type and the property name are both AttributeGroupCollection, so inside
        /// this class the name refers to the property, and the type is reached through its declared
        /// type.
        /// </summary>
        public AttributeGroupCollection AttributeGroupCollection {
            get {
                return this.AttributeGroupCollectionField;
            }
            set {
                base.RegisterChangedField("AttributeGroupCollection");
                this.AttributeGroupCollectionField = value;
            }
        }
        
        /// <summary>
        /// tNO = 0 is the default for Locked. tYES = 1.
        /// </summary>
        public enum LockedType {
            
            tNO,
            
            tYES,
        }
    }
    
    /// <summary>
    /// The list holds AttributeGroupLine items, even though the class and root element are named
    /// AttributeGroupCollection. XmlSerializer writes it under that root name.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="AttributeGroupCollection")]
    public class AttributeGroupCollection : System.Collections.Generic.List<AttributeGroupLine> {
    }
    
    /// <summary>
    /// Row type inside AttributeGroupCollection. It holds a sort number, an attribute ID and name,
    /// a FieldType, and a DefaultValue stored as a string.
    /// </summary>
    public class AttributeGroupLine : DIData {
        private long CodeField;
        
        /// <summary>
        /// SortNumber is stored as given. The list does not reorder rows by it, and duplicate
        /// values are accepted.
        /// </summary>
        private long SortNumberField;
        
        private long AttributeIDField;
        
        private string AttributeNameField;
        
        /// <summary>
        /// Defaults to agftText, the first member of FieldTypeType.
        /// </summary>
        private AttributeGroupLine.FieldTypeType FieldTypeField;
        
        /// <summary>
        /// DefaultValue is always a string, whatever FieldType is set to. No conversion or format
        /// check ties the two together.
        /// </summary>
        private string DefaultValueField;
        
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public long SortNumber {
            get {
                return this.SortNumberField;
            }
            set {
                base.RegisterChangedField("SortNumber");
                this.SortNumberField = value;
            }
        }
        
        public long AttributeID {
            get {
                return this.AttributeIDField;
            }
            set {
                base.RegisterChangedField("AttributeID");
                this.AttributeIDField = value;
            }
        }
        
        public string AttributeName {
            get {
                return this.AttributeNameField;
            }
            set {
                base.RegisterChangedField("AttributeName");
                this.AttributeNameField = value;
            }
        }
        
        public AttributeGroupLine.FieldTypeType FieldType {
            get {
                return this.FieldTypeField;
            }
            set {
                base.RegisterChangedField("FieldType");
                this.FieldTypeField = value;
            }
        }
        
        public string DefaultValue {
            get {
                return this.DefaultValueField;
            }
            set {
                base.RegisterChangedField("DefaultValue");
                this.DefaultValueField = value;
            }
        }
        
        /// <summary>
        /// Six members with the values 0 through 5 in declared order. agftText, at 0, is the value
        /// a new line reports.
        /// </summary>
        public enum FieldTypeType {
            
            agftText,
            
            agftNumeric,
            
            agftDate,
            
            agftAmount,
            
            agftPrice,
            
            agftQuantity,
        }
    }
    
    /// <summary>
    /// Holds only Code and Name of an attribute group, without Locked and without the child list.
    /// </summary>
    public class AttributeGroupParams : DIData {
        private long CodeField;
        
        private string NameField;
        
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Name {
            get {
                return this.NameField;
            }
            set {
                base.RegisterChangedField("Name");
                this.NameField = value;
            }
        }
    }
    
    /// <summary>
    /// The root element name is AttributeGroupParamsCollection. It adds nothing to
    /// List&lt;AttributeGroupParams&gt;.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="AttributeGroupParamsCollection")]
    public class AttributeGroupParamsCollection : System.Collections.Generic.List<AttributeGroupParams> {
    }
    
    /// <summary>
    /// Holds two strings, Code and Description. Both stay null until assigned.
    /// </summary>
    public class BankChargesAllocationCode : DIData {
        private string CodeField;
        
        private string DescriptionField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                base.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same properties as BankChargesAllocationCode and registers the same names.
    /// </summary>
    public class BankChargesAllocationCodeParams : DIData {
        private string CodeField;
        
        private string DescriptionField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                base.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                base.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike most lists here, the class and root element are named
    /// BankChargesAllocationCodesParams with no Collection suffix, and the item type is
    /// BankChargesAllocationCodeParams.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="BankChargesAllocationCodesParams")]
    public class BankChargesAllocationCodesParams : System.Collections.Generic.List<BankChargesAllocationCodeParams> {
    }
    
    /// <summary>
    /// Bank statement header. It has balances in two sets of doubles, a currency, a status and an
    /// imported flag, a file hash and GUID kept as strings, and child rows in BankStatementRows.
    /// </summary>
    public class BankStatement : DIData {
        private long InternalNumberField;
        
        private long BankAccountKeyField;
        
        private string StatementNumberField;
        
        private string StatementDateField;
        
        /// <summary>
        /// Defaults to bssExecuted, the first member of StatusType.
        /// </summary>
        private BankStatement.StatusType StatusField;
        
        /// <summary>
        /// Defaults to tNO until assigned.
        /// </summary>
        private BankStatement.ImportedType ImportedField;
        
        /// <summary>
        /// The four balance doubles are independent. No code here checks that the starting and
        /// ending figures agree with the rows or with each other.
        /// </summary>
        private double StartingBalanceFField;
        
        private double EndingBalanceFField;
        
        private string CurrencyField;
        
        private double StartingBalanceLField;
        
        private double EndingBalanceLField;
        
        /// <summary>
        /// The hash and GUID are plain strings. Nothing here computes, checks or formats them.
        /// </summary>
        private string BankStatementFileHashField;
        
        private string BankStatementGUIDField;
        
        /// <summary>
        /// Null until assigned. Changes made through the list's own methods are not registered.
        /// </summary>
        private BankStatementRows BankStatementRowsField;
        
        public long InternalNumber {
            get {
                return this.InternalNumberField;
            }
            set {
                base.RegisterChangedField("InternalNumber");
                this.InternalNumberField = value;
            }
        }
        
        public long BankAccountKey {
            get {
                return this.BankAccountKeyField;
            }
            set {
                base.RegisterChangedField("BankAccountKey");
                this.BankAccountKeyField = value;
            }
        }
        
        public string StatementNumber {
            get {
                return this.StatementNumberField;
            }
            set {
                base.RegisterChangedField("StatementNumber");
                this.StatementNumberField = value;
            }
        }
        
        public string StatementDate {
            get {
                return this.StatementDateField;
            }
            set {
                base.RegisterChangedField("StatementDate");
                this.StatementDateField = value;
            }
        }
        
        public BankStatement.StatusType Status {
            get {
                return this.StatusField;
            }
            set {
                base.RegisterChangedField("Status");
                this.StatusField = value;
            }
        }
        
        public BankStatement.ImportedType Imported {
            get {
                return this.ImportedField;
            }
            set {
                base.RegisterChangedField("Imported");
                this.ImportedField = value;
            }
        }
        
        public double StartingBalanceF {
            get {
                return this.StartingBalanceFField;
            }
            set {
                base.RegisterChangedField("StartingBalanceF");
                this.StartingBalanceFField = value;
            }
        }
        
        public double EndingBalanceF {
            get {
                return this.EndingBalanceFField;
            }
            set {
                base.RegisterChangedField("EndingBalanceF");
                this.EndingBalanceFField = value;
            }
        }
        
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                base.RegisterChangedField("Currency");
                this.CurrencyField = value;
            }
        }
        
        public double StartingBalanceL {
            get {
                return this.StartingBalanceLField;
            }
            set {
                base.RegisterChangedField("StartingBalanceL");
                this.StartingBalanceLField = value;
            }
        }
        
        public double EndingBalanceL {
            get {
                return this.EndingBalanceLField;
            }
            set {
                base.RegisterChangedField("EndingBalanceL");
                this.EndingBalanceLField = value;
            }
        }
        
        public string BankStatementFileHash {
            get {
                return this.BankStatementFileHashField;
            }
            set {
                base.RegisterChangedField("BankStatementFileHash");
                this.BankStatementFileHashField = value;
            }
        }
        
        public string BankStatementGUID {
            get {
                return this.BankStatementGUIDField;
            }
            set {
                base.RegisterChangedField("BankStatementGUID");
                this.BankStatementGUIDField = value;
            }
        }
        
        /// <summary>
        /// Like the other collection setters, this one registers only when the whole reference is
        /// replaced.
        /// </summary>
        public BankStatementRows BankStatementRows {
            get {
                return this.BankStatementRowsField;
            }
            set {
                base.RegisterChangedField("BankStatementRows");
                this.BankStatementRowsField = value;
            }
        }
        
        /// <summary>
        /// tNO = 0 is the default for Imported, so a new statement reads as not imported until the
        /// property is set.
        /// </summary>
        public enum ImportedType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// bssExecuted = 0, bssDraft = 1 and bssOld = 2. A new BankStatement reports bssExecuted
        /// before Status is set.
        /// </summary>
        public enum StatusType {
            
            bssExecuted,
            
            bssDraft,
            
            bssOld,
        }
    }
    
    /// <summary>
    /// Has the same scalar properties as BankStatement, without the file hash, the GUID and the row
    /// collection. It uses its own nested enums, so its Status and Imported values must be
    /// converted to copy them.
    /// </summary>
    public class BankStatementParams : DIData {
        private long InternalNumberField;
        
        private long BankAccountKeyField;
        
        private string StatementNumberField;
        
        private string StatementDateField;
        
        /// <summary>
        /// Typed with BankStatementParams.StatusType, which is distinct from
        /// BankStatement.StatusType even though their members match.
        /// </summary>
        private BankStatementParams.StatusType StatusField;
        
        private BankStatementParams.ImportedType ImportedField;
        
        private double StartingBalanceFField;
        
        private double EndingBalanceFField;
        
        private string CurrencyField;
        
        private double StartingBalanceLField;
        
        private double EndingBalanceLField;
        
        public long InternalNumber {
            get {
                return this.InternalNumberField;
            }
            set {
                base.RegisterChangedField("InternalNumber");
                this.InternalNumberField = value;
            }
        }
        
        public long BankAccountKey {
            get {
                return this.BankAccountKeyField;
            }
            set {
                base.RegisterChangedField("BankAccountKey");
                this.BankAccountKeyField = value;
            }
        }
        
        public string StatementNumber {
            get {
                return this.StatementNumberField;
            }
            set {
                base.RegisterChangedField("StatementNumber");
                this.StatementNumberField = value;
            }
        }
        
        public string StatementDate {
            get {
                return this.StatementDateField;
            }
            set {
                base.RegisterChangedField("StatementDate");
                this.StatementDateField = value;
            }
        }
        
        public BankStatementParams.StatusType Status {
            get {
                return this.StatusField;
            }
            set {
                base.RegisterChangedField("Status");
                this.StatusField = value;
            }
        }
        
        public BankStatementParams.ImportedType Imported {
            get {
                return this.ImportedField;
            }
            set {
                base.RegisterChangedField("Imported");
                this.ImportedField = value;
            }
        }
        
        public double StartingBalanceF {
            get {
                return this.StartingBalanceFField;
            }
            set {
                base.RegisterChangedField("StartingBalanceF");
                this.StartingBalanceFField = value;
            }
        }
        
        public double EndingBalanceF {
            get {
                return this.EndingBalanceFField;
            }
            set {
                base.RegisterChangedField("EndingBalanceF");
                this.EndingBalanceFField = value;
            }
        }
        
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                base.RegisterChangedField("Currency");
                this.CurrencyField = value;
            }
        }
        
        public double StartingBalanceL {
            get {
                return this.StartingBalanceLField;
            }
            set {
                base.RegisterChangedField("StartingBalanceL");
                this.StartingBalanceLField = value;
            }
        }
        
        public double EndingBalanceL {
            get {
                return this.EndingBalanceLField;
            }
            set {
                base.RegisterChangedField("EndingBalanceL");
                this.EndingBalanceLField = value;
            }
        }
        
        /// <summary>
        /// A separate tNO/tYES type for BankStatementParams.Imported. tNO is the default.
        /// </summary>
        public enum ImportedType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Has the same three members in the same order as BankStatement.StatusType, so a cast
        /// through the underlying value maps bssExecuted, bssDraft and bssOld one to one.
        /// </summary>
        public enum StatusType {
            
            bssExecuted,
            
            bssDraft,
            
            bssOld,
        }
    }
}
