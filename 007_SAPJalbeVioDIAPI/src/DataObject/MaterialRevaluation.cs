/*
 * Holds the data for a material revaluation document, its lines, and the parameter objects that go
 * with it, as property bags derived from DIData. Every setter first passes its own property name,
 * spelled exactly like the property, to the inherited RegisterChangedField, and only then stores
 * the value. Because the setter never compares old and new values, each assignment is recorded
 * even when the new value equals the old one. MaterialRevaluation owns a MaterialRevaluationLines
 * list, and each MaterialRevaluationLine can carry FIFOLayers and an SNBLinesCollection. The two
 * List-derived collection classes fix their XML root element names for XmlSerializer. No property
 * validates or converts its input, and dates and times are kept as the strings given.
 */
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Header of the revaluation document. Fields start at their C# defaults until a setter is
    /// called: 0 for the long fields, null for the strings and the line list, and tNO for
    /// InflationRevaluation. Only the changed-field registration tells an untouched 0 or null apart
    /// from one assigned on purpose.
    /// </summary>
    public class MaterialRevaluation : DIData
    {
        private long DocNumField;
        /// <summary>
        /// DocDate, DocTime, TaxDate, CreationDate and UpdateDate are stored as raw strings. No
        /// format is parsed or checked here, so whatever text the caller assigns is what is held.
        /// </summary>
        private string DocDateField;
        private string Reference1Field;
        private string Reference2Field;
        private string CommentsField;
        private string JournalMemoField;
        private string DocTimeField;
        /// <summary>
        /// Series, DocEntry, TransNum and UserSignature are plain longs that start at 0. None of
        /// them is generated or looked up by this class.
        /// </summary>
        private long SeriesField;
        private string TaxDateField;
        private long DocEntryField;
        private string CreationDateField;
        private string UpdateDateField;
        private long TransNumField;
        /// <summary>
        /// RevalType is a free string, unlike the enum-typed InflationRevaluation, so no set of
        /// allowed values is enforced here.
        /// </summary>
        private string RevalTypeField;
        /// <summary>
        /// The income and expense account fields are independent strings. Nothing here checks that
        /// either one is set, or that they differ.
        /// </summary>
        private string RevaluationIncomeAccountField;
        private string RevaluationExpenseAccountField;
        private string DataSourceField;
        private long UserSignatureField;

        public enum InflationRevaluationType
        {
            tNO,
            tYES
        }

        /// <summary>
        /// As an enum field, this starts at its zero member tNO, so a new object reads tNO before
        /// anything is assigned.
        /// </summary>
        private MaterialRevaluation.InflationRevaluationType InflationRevaluationField;

        /// <summary>
        /// Starts as null because the header creates no line list itself. Callers must assign a
        /// MaterialRevaluationLines instance before they can add lines through the getter.
        /// </summary>
        private MaterialRevaluationLines MaterialRevaluationLinesField;

        /// <summary>
        /// There is no setter, so reading UserFields registers nothing; each read returns whatever
        /// the inherited LazyGetFields yields.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        public long DocNum
        {
            get {
                return this.DocNumField;
            }
            // The name is registered before the value is assigned, and the string matches the
            // property name exactly. Every setter below repeats this pattern, so renaming a
            // property means changing its string too, to keep the two in step.
            set {
                RegisterChangedField("DocNum");
                this.DocNumField = value;
            }
        }
        public string DocDate
        {
            get {
                return this.DocDateField;
            }
            set {
                RegisterChangedField("DocDate");
                this.DocDateField = value;
            }
        }
        public string Reference1
        {
            get {
                return this.Reference1Field;
            }
            set {
                RegisterChangedField("Reference1");
                this.Reference1Field = value;
            }
        }
        public string Reference2
        {
            get {
                return this.Reference2Field;
            }
            set {
                RegisterChangedField("Reference2");
                this.Reference2Field = value;
            }
        }
        public string Comments
        {
            get {
                return this.CommentsField;
            }
            set {
                RegisterChangedField("Comments");
                this.CommentsField = value;
            }
        }
        public string JournalMemo
        {
            get {
                return this.JournalMemoField;
            }
            set {
                RegisterChangedField("JournalMemo");
                this.JournalMemoField = value;
            }
        }
        public string DocTime
        {
            get {
                return this.DocTimeField;
            }
            set {
                RegisterChangedField("DocTime");
                this.DocTimeField = value;
            }
        }
        public long Series
        {
            get {
                return this.SeriesField;
            }
            set {
                RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }
        public string TaxDate
        {
            get {
                return this.TaxDateField;
            }
            set {
                RegisterChangedField("TaxDate");
                this.TaxDateField = value;
            }
        }
        public long DocEntry
        {
            get {
                return this.DocEntryField;
            }
            set {
                RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }
        public string CreationDate
        {
            get {
                return this.CreationDateField;
            }
            set {
                RegisterChangedField("CreationDate");
                this.CreationDateField = value;
            }
        }
        public string UpdateDate
        {
            get {
                return this.UpdateDateField;
            }
            set {
                RegisterChangedField("UpdateDate");
                this.UpdateDateField = value;
            }
        }
        public long TransNum
        {
            get {
                return this.TransNumField;
            }
            set {
                RegisterChangedField("TransNum");
                this.TransNumField = value;
            }
        }
        /// <summary>
        /// Setting RevalType registers the change whatever text is passed, including null or an
        /// empty string.
        /// </summary>
        public string RevalType
        {
            get {
                return this.RevalTypeField;
            }
            set {
                RegisterChangedField("RevalType");
                this.RevalTypeField = value;
            }
        }
        public string RevaluationIncomeAccount
        {
            get {
                return this.RevaluationIncomeAccountField;
            }
            set {
                RegisterChangedField("RevaluationIncomeAccount");
                this.RevaluationIncomeAccountField = value;
            }
        }
        public string RevaluationExpenseAccount
        {
            get {
                return this.RevaluationExpenseAccountField;
            }
            set {
                RegisterChangedField("RevaluationExpenseAccount");
                this.RevaluationExpenseAccountField = value;
            }
        }
        public string DataSource
        {
            get {
                return this.DataSourceField;
            }
            set {
                RegisterChangedField("DataSource");
                this.DataSourceField = value;
            }
        }
        public long UserSignature
        {
            get {
                return this.UserSignatureField;
            }
            set {
                RegisterChangedField("UserSignature");
                this.UserSignatureField = value;
            }
        }
        /// <summary>
        /// This registers the change even when the value assigned is tNO, the same as the default.
        /// An explicit tNO is therefore recorded, while an untouched field is not.
        /// </summary>
        public MaterialRevaluation.InflationRevaluationType InflationRevaluation
        {
            get {
                return this.InflationRevaluationField;
            }
            set {
                RegisterChangedField("InflationRevaluation");
                this.InflationRevaluationField = value;
            }
        }
        /// <summary>
        /// Replacing the whole list registers the change. Adding to or removing from the existing
        /// list through the getter does not, since the List&lt;T&gt; methods never pass through
        /// this setter.
        /// </summary>
        public MaterialRevaluationLines MaterialRevaluationLines
        {
            get {
                return this.MaterialRevaluationLinesField;
            }
            set {
                RegisterChangedField("MaterialRevaluationLines");
                this.MaterialRevaluationLinesField = value;
            }
        }
    }

    /// <summary>
    /// Wraps a single Layers value and adds nothing beyond that property and its change
    /// registration. LayersField starts null.
    /// </summary>
    public class MaterialRevaluationFIFO : DIData
    {
            private Layers LayersField;

        public Layers Layers
        {
            get {
                return this.LayersField;
            }
            set {
                RegisterChangedField("Layers");
                this.LayersField = value;
            }
        }
    }

    /// <summary>
    /// Parameters that name an item, a location type and a location code, plus a flag for issued
    /// layers. All the strings start null and ShowIssuedLayers starts at tNO.
    /// </summary>
    public class MaterialRevaluationFIFOParams : DIData
    {
        private string ItemCodeField;
        private string LocationTypeField;
        private string LocationCodeField;

        /// <summary>
        /// This enum is nested in the class, so it is a separate type from the other tNO/tYES enums
        /// in this namespace, even though its members and their order are the same. Moving a value
        /// between them needs an explicit cast.
        /// </summary>
        public enum ShowIssuedLayersType
        {
            tNO,
            tYES
        }

        private MaterialRevaluationFIFOParams.ShowIssuedLayersType ShowIssuedLayersField;

        public string ItemCode
        {
            get {
                return this.ItemCodeField;
            }
            set {
                RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }
        public string LocationType
        {
            get {
                return this.LocationTypeField;
            }
            set {
                RegisterChangedField("LocationType");
                this.LocationTypeField = value;
            }
        }
        public string LocationCode
        {
            get {
                return this.LocationCodeField;
            }
            set {
                RegisterChangedField("LocationCode");
                this.LocationCodeField = value;
            }
        }
        public MaterialRevaluationFIFOParams.ShowIssuedLayersType ShowIssuedLayers
        {
            get {
                return this.ShowIssuedLayersField;
            }
            set {
                RegisterChangedField("ShowIssuedLayers");
                this.ShowIssuedLayersField = value;
            }
        }
    }

    /// <summary>
    /// One line of the revaluation document. Its numeric fields are doubles starting at 0.0, with
    /// no rounding or range check, so negative or fractional values are stored exactly as given.
    /// </summary>
    public class MaterialRevaluationLine : DIData
    {
        /// <summary>
        /// LineNum and DocEntry are plain longs starting at 0. Nothing here assigns them from, or
        /// checks them against, the line's position in the parent list or the header's DocEntry.
        /// </summary>
        private long LineNumField;
        private string ItemCodeField;
        private string ItemDescriptionField;
        /// <summary>
        /// Quantity, Price, ActualPrice, OnHand, DebitCredit and RevalAmountToStock are independent
        /// fields. None is computed from another, so setting Quantity or Price leaves the rest
        /// unchanged.
        /// </summary>
        private double QuantityField;
        private double PriceField;
        private string WarehouseCodeField;
        private double ActualPriceField;
        private double OnHandField;
        private double DebitCreditField;
        private long DocEntryField;
        private string RevaluationDecrementAccountField;
        private string RevaluationIncrementAccountField;
        private double RevalAmountToStockField;
        private string ProjectField;
        /// <summary>
        /// Five separate distribution rule fields, each registered under its own name. The first
        /// has no numeric suffix and the rest run from 2 to 5.
        /// </summary>
        private string DistributionRuleField;
        private string DistributionRule2Field;
        private string DistributionRule3Field;
        private string DistributionRule4Field;
        private string DistributionRule5Field;
            /// <summary>
            /// Both nested collections start null, like the header's line list. Changing their
            /// contents through the getters registers nothing; only assigning a new collection
            /// does.
            /// </summary>
            private FIFOLayers FIFOLayersField;
            private SNBLinesCollection SNBLinesCollectionField;

        public long LineNum
        {
            get {
                return this.LineNumField;
            }
            set {
                RegisterChangedField("LineNum");
                this.LineNumField = value;
            }
        }
        public string ItemCode
        {
            get {
                return this.ItemCodeField;
            }
            set {
                RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }
        public string ItemDescription
        {
            get {
                return this.ItemDescriptionField;
            }
            set {
                RegisterChangedField("ItemDescription");
                this.ItemDescriptionField = value;
            }
        }
        public double Quantity
        {
            get {
                return this.QuantityField;
            }
            set {
                RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }
        public double Price
        {
            get {
                return this.PriceField;
            }
            set {
                RegisterChangedField("Price");
                this.PriceField = value;
            }
        }
        public string WarehouseCode
        {
            get {
                return this.WarehouseCodeField;
            }
            set {
                RegisterChangedField("WarehouseCode");
                this.WarehouseCodeField = value;
            }
        }
        public double ActualPrice
        {
            get {
                return this.ActualPriceField;
            }
            set {
                RegisterChangedField("ActualPrice");
                this.ActualPriceField = value;
            }
        }
        public double OnHand
        {
            get {
                return this.OnHandField;
            }
            set {
                RegisterChangedField("OnHand");
                this.OnHandField = value;
            }
        }
        public double DebitCredit
        {
            get {
                return this.DebitCreditField;
            }
            set {
                RegisterChangedField("DebitCredit");
                this.DebitCreditField = value;
            }
        }
        public long DocEntry
        {
            get {
                return this.DocEntryField;
            }
            set {
                RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }
        public string RevaluationDecrementAccount
        {
            get {
                return this.RevaluationDecrementAccountField;
            }
            set {
                RegisterChangedField("RevaluationDecrementAccount");
                this.RevaluationDecrementAccountField = value;
            }
        }
        public string RevaluationIncrementAccount
        {
            get {
                return this.RevaluationIncrementAccountField;
            }
            set {
                RegisterChangedField("RevaluationIncrementAccount");
                this.RevaluationIncrementAccountField = value;
            }
        }
        public double RevalAmountToStock
        {
            get {
                return this.RevalAmountToStockField;
            }
            set {
                RegisterChangedField("RevalAmountToStock");
                this.RevalAmountToStockField = value;
            }
        }
        public string Project
        {
            get {
                return this.ProjectField;
            }
            set {
                RegisterChangedField("Project");
                this.ProjectField = value;
            }
        }
        public string DistributionRule
        {
            get {
                return this.DistributionRuleField;
            }
            set {
                RegisterChangedField("DistributionRule");
                this.DistributionRuleField = value;
            }
        }
        public string DistributionRule2
        {
            get {
                return this.DistributionRule2Field;
            }
            set {
                RegisterChangedField("DistributionRule2");
                this.DistributionRule2Field = value;
            }
        }
        public string DistributionRule3
        {
            get {
                return this.DistributionRule3Field;
            }
            set {
                RegisterChangedField("DistributionRule3");
                this.DistributionRule3Field = value;
            }
        }
        public string DistributionRule4
        {
            get {
                return this.DistributionRule4Field;
            }
            set {
                RegisterChangedField("DistributionRule4");
                this.DistributionRule4Field = value;
            }
        }
        public string DistributionRule5
        {
            get {
                return this.DistributionRule5Field;
            }
            set {
                RegisterChangedField("DistributionRule5");
                this.DistributionRule5Field = value;
            }
        }
        public FIFOLayers FIFOLayers
        {
            get {
                return this.FIFOLayersField;
            }
            set {
                RegisterChangedField("FIFOLayers");
                this.FIFOLayersField = value;
            }
        }
        public SNBLinesCollection SNBLinesCollection
        {
            get {
                return this.SNBLinesCollectionField;
            }
            set {
                RegisterChangedField("SNBLinesCollection");
                this.SNBLinesCollectionField = value;
            }
        }
    }
    /// <summary>
    /// XmlRoot sets the element name used when an instance is the root of an XmlSerializer
    /// document. The class adds no members to List&lt;MaterialRevaluationLine&gt; and does not
    /// derive from DIData, so the list itself has no change tracking.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="MaterialRevaluationLines")]
    public class MaterialRevaluationLines : List<MaterialRevaluationLine>
    {
    }

    /// <summary>
    /// Holds only a DocEntry key, which is 0 until assigned.
    /// </summary>
    public class MaterialRevaluationParams : DIData
    {
        private long DocEntryField;

        public long DocEntry
        {
            get {
                return this.DocEntryField;
            }
            set {
                RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }
    }

    /// <summary>
    /// Carries a single ItemCode string, null until set. Note that this singular class is distinct
    /// from MaterialRevaluationSNBParams below.
    /// </summary>
    public class MaterialRevaluationSNBParam : DIData
    {
        private string ItemCodeField;

        public string ItemCode
        {
            get {
                return this.ItemCodeField;
            }
            set {
                RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }
    }

    /// <summary>
    /// Each instance holds one set of values. NewCost and DebitCredit are doubles stored without
    /// rounding, and AdmissionDate and ExpirationDate are unparsed strings.
    /// </summary>
    public class MaterialRevaluationSNBParams : DIData
    {
        /// <summary>
        /// SnbAbsEntry and SystemNumber are separate long fields that start at 0, and nothing here
        /// ties one to the other.
        /// </summary>
        private long SnbAbsEntryField;
        private double NewCostField;
        private double DebitCreditField;
        private long SystemNumberField;
        private string LotNumberField;
        private string ManufactureNumberField;
        private string AdmissionDateField;
        private string ExpirationDateField;

        public long SnbAbsEntry
        {
            get {
                return this.SnbAbsEntryField;
            }
            set {
                RegisterChangedField("SnbAbsEntry");
                this.SnbAbsEntryField = value;
            }
        }
        public double NewCost
        {
            get {
                return this.NewCostField;
            }
            set {
                RegisterChangedField("NewCost");
                this.NewCostField = value;
            }
        }
        public double DebitCredit
        {
            get {
                return this.DebitCreditField;
            }
            set {
                RegisterChangedField("DebitCredit");
                this.DebitCreditField = value;
            }
        }
        public long SystemNumber
        {
            get {
                return this.SystemNumberField;
            }
            set {
                RegisterChangedField("SystemNumber");
                this.SystemNumberField = value;
            }
        }
        public string LotNumber
        {
            get {
                return this.LotNumberField;
            }
            set {
                RegisterChangedField("LotNumber");
                this.LotNumberField = value;
            }
        }
        public string ManufactureNumber
        {
            get {
                return this.ManufactureNumberField;
            }
            set {
                RegisterChangedField("ManufactureNumber");
                this.ManufactureNumberField = value;
            }
        }
        public string AdmissionDate
        {
            get {
                return this.AdmissionDateField;
            }
            set {
                RegisterChangedField("AdmissionDate");
                this.AdmissionDateField = value;
            }
        }
        public string ExpirationDate
        {
            get {
                return this.ExpirationDateField;
            }
            set {
                RegisterChangedField("ExpirationDate");
                this.ExpirationDateField = value;
            }
        }
    }
    /// <summary>
    /// The root element is named MaterialRevaluationSNBParamsCollection and the items are
    /// MaterialRevaluationSNBParams, not the singular MaterialRevaluationSNBParam class, which
    /// holds only an ItemCode.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="MaterialRevaluationSNBParamsCollection")]
    public class MaterialRevaluationSNBParamsCollection : List<MaterialRevaluationSNBParams>
    {
    }
}
