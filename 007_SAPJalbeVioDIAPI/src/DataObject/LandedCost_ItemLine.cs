/*
 * Holds one item line of a landed-cost document as a set of values. Each property has a private
 * backing field: the getter returns the field unchanged, and the setter first passes the
 * property's own name as a string to the inherited RegisterChangedField and then stores the value.
 * No property computes, validates, converts or rounds anything. Totals, local and foreign-currency
 * amounts and factors therefore hold whatever a caller last assigned, and this class never keeps
 * them consistent with one another. Three nested enums list the choices for base document type,
 * automatic expenditure and inventory valuation. LandedCost_ItemLines groups these lines into a
 * list.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Derives from DIData, which supplies the RegisterChangedField call every setter here makes,
    /// so the base class cannot be dropped without rewriting all of the setters.
    /// </summary>
    public class LandedCost_ItemLine : DIData
    {

        /// <summary>
        /// Until a setter runs, each backing field keeps the language default: 0 for long, 0.0 for
        /// double, null for string, and the member with value 0 for an enum. Reading a property
        /// that was never set gives that default, which looks the same as an explicit 0 or null.
        /// </summary>
        private long DocEntryField;

        private long LineNumberField;

        /// <summary>
        /// Because BaseDocumentTypeType declares no explicit values, this field starts as
        /// asDefault, its member with value 0.
        /// </summary>
        private LandedCost_ItemLine.BaseDocumentTypeType BaseDocumentTypeField;

        private long BaseEntryField;

        private string NumberField;

        private string ItemDescriptionField;

        private double QuantityField;

        private double BaseDocumentPriceField;

        private double RateField;

        private double ProjectedCustomsField;

        private double ProjectedCustomsFCField;

        private double ExpenditureField;

        private double ExpenditureFCField;

        private double WarehousePriceField;

        private double WarehousePriceFCField;

        private double LineTotalField;

        private double LineTotalFCField;

        private double VolumeField;

        private long VolumeUoMField;

        private double Weight1Field;

        private long Weight1UnitCodeField;

        private double Weight2Field;

        private long Weight2UnitCodeField;

        private string VendorCodeField;

        private string ReferenceField;

        private double FactorWithoutCustomsField;

        private double FactorWithCustomsField;

        private string InventoryUoMField;

        private string BlockNumberField;

        private string ImportLogField;

        private string OriginalWarehouseField;

        private string WarehouseField;

        private long ReleaseNumberField;

        private double VariantCostsField;

        private double FixCostsField;

        private double VariantCostsFCField;

        private double FixCostsFCField;

        private double CustomsField;

        private double CustomsFCField;

        private double BaseDocumentValueLineTotalField;

        private double BaseDocumentValueLineTotalFCField;

        private double AllocatedUnitCostsLineTotalField;

        private double AllocatedUnitCostsLineTotalFCField;

        private double CustomsValueField;

        private double CustomsValueFCField;

        private double TotalCostsField;

        private double TotalCostsFCField;

        private double TotalVolumeField;

        private long BaseLineField;

        private double TotalLineProjectedCustomsField;

        private double AllocatedCostsLineTotalField;

        private double FOBandIncludedCostsField;

        private double FOBandIncludedCostsFCField;

        private string ProjectField;

        private string DistributionRuleField;

        private string DistributionRule2Field;

        private string DistributionRule3Field;

        private string DistributionRule4Field;

        private string DistributionRule5Field;

        private long PriceListField;

        /// <summary>
        /// Both this field and InventoryValuationField start as tNO, the value 0 of their enums,
        /// until a setter assigns them.
        /// </summary>
        private LandedCost_ItemLine.AutomaticExpenditureType AutomaticExpenditureField;

        private LandedCost_ItemLine.InventoryValuationType InventoryValuationField;

        private long OriginLineField;

        private string CurrencyField;

        private double CustomsGroupRateField;

        /// <summary>
        ///  Landed Costs Document Number
        /// </summary>
        public long DocEntry
        {
            get
            {
                return this.DocEntryField;
            }
            // The string passed to RegisterChangedField must match the property name exactly. The
            // compiler does not check it, so renaming DocEntry without changing "DocEntry" here
            // would record a name that no longer matches the property.
            set
            {
                // The name is registered before the value is stored, and no comparison with the
                // current value is made, so assigning the same value again still makes the call.
                this.RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }

        /// <summary>
        ///  Landed Cost Line ID
        /// </summary>
        public long LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                // LineNumber, DocEntry and BaseEntry are separate longs, and nothing here links a
                // line number to its document entry or checks that it is unique within a list.
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }

        /// <summary>
        ///  Base Document Type
        /// </summary>
        public LandedCost_ItemLine.BaseDocumentTypeType BaseDocumentType
        {
            get
            {
                return this.BaseDocumentTypeField;
            }
            // Any BaseDocumentTypeType value can be stored, including an integer cast to the enum
            // outside its declared range of 0 to 4, because the setter does no range check.
            set
            {
                this.RegisterChangedField("BaseDocumentType");
                this.BaseDocumentTypeField = value;
            }
        }

        /// <summary>
        ///  Document Number
        /// </summary>
        public long BaseEntry
        {
            get
            {
                return this.BaseEntryField;
            }
            set
            {
                this.RegisterChangedField("BaseEntry");
                this.BaseEntryField = value;
            }
        }
        /// <summary>
        /// Number is a free string with no length, format or null check, so a null assignment is
        /// stored and registered like any other value.
        /// </summary>
        public string Number
        {
            get
            {
                return this.NumberField;
            }
            set
            {
                this.RegisterChangedField("Number");
                this.NumberField = value;
            }
        }

        /// <summary>
        ///  Item/Service Description
        /// </summary>
        public string ItemDescription
        {
            get
            {
                return this.ItemDescriptionField;
            }
            set
            {
                this.RegisterChangedField("ItemDescription");
                this.ItemDescriptionField = value;
            }
        }

        /// <summary>
        ///  Quantity
        /// </summary>
        public double Quantity
        {
            get
            {
                return this.QuantityField;
            }
            set
            {
                this.RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }
        /// <summary>
        /// BaseDocumentPrice stays independent of Quantity and of the totals below: setting either
        /// one recalculates nothing.
        /// </summary>
        public double BaseDocumentPrice
        {
            get
            {
                return this.BaseDocumentPriceField;
            }
            set
            {
                this.RegisterChangedField("BaseDocumentPrice");
                this.BaseDocumentPriceField = value;
            }
        }

        /// <summary>
        ///  Default Rate
        /// </summary>
        public double Rate
        {
            // Rate is a plain double. No amount on this line is multiplied by it here, so changing
            // it leaves every FC or local field as it was.
            get
            {
                return this.RateField;
            }
            set
            {
                this.RegisterChangedField("Rate");
                this.RateField = value;
            }
        }
        /// <summary>
        /// ProjectedCustoms and ProjectedCustomsFC are two unrelated fields. Writing one does not
        /// convert or update the other, and the same holds for every plain/FC pair in this class.
        /// </summary>
        public double ProjectedCustoms
        {
            get
            {
                return this.ProjectedCustomsField;
            }
            set
            {
                this.RegisterChangedField("ProjectedCustoms");
                this.ProjectedCustomsField = value;
            }
        }
        public double ProjectedCustomsFC
        {
            get
            {
                return this.ProjectedCustomsFCField;
            }
            set
            {
                this.RegisterChangedField("ProjectedCustomsFC");
                this.ProjectedCustomsFCField = value;
            }
        }
        /// <summary>
        /// Expenditure and ExpenditureFC are stored values only. Whether AutomaticExpenditure is
        /// tYES or tNO has no effect on them in this class.
        /// </summary>
        public double Expenditure
        {
            get
            {
                return this.ExpenditureField;
            }
            set
            {
                this.RegisterChangedField("Expenditure");
                this.ExpenditureField = value;
            }
        }
        public double ExpenditureFC
        {
            get
            {
                return this.ExpenditureFCField;
            }
            set
            {
                this.RegisterChangedField("ExpenditureFC");
                this.ExpenditureFCField = value;
            }
        }
        /// <summary>
        /// WarehousePrice is not derived from BaseDocumentPrice, the factors or the costs. It is
        /// 0.0 until assigned.
        /// </summary>
        public double WarehousePrice
        {
            get
            {
                return this.WarehousePriceField;
            }
            set
            {
                this.RegisterChangedField("WarehousePrice");
                this.WarehousePriceField = value;
            }
        }
        public double WarehousePriceFC
        {
            get
            {
                return this.WarehousePriceFCField;
            }
            set
            {
                this.RegisterChangedField("WarehousePriceFC");
                this.WarehousePriceFCField = value;
            }
        }

        /// <summary>
        ///  Line Total
        /// </summary>
        public double LineTotal
        {
            // LineTotal is stored, not computed. For example, Quantity 5 and BaseDocumentPrice 2
            // still leave LineTotal at 0.0 until a caller assigns 10 or any other value.
            get
            {
                return this.LineTotalField;
            }
            set
            {
                this.RegisterChangedField("LineTotal");
                this.LineTotalField = value;
            }
        }

        /// <summary>
        ///  Line Total (FC)
        /// </summary>
        public double LineTotalFC
        {
            // LineTotalFC is independent of LineTotal and of Currency, so a caller that sets one
            // total must set the other itself if both are needed.
            get
            {
                return this.LineTotalFCField;
            }
            set
            {
                this.RegisterChangedField("LineTotalFC");
                this.LineTotalFCField = value;
            }
        }

        /// <summary>
        ///  Volume
        /// </summary>
        public double Volume
        {
            // Volume is a double whose unit comes only from the separate long VolumeUoM. Assigning
            // one does not check or change the other.
            get
            {
                return this.VolumeField;
            }
            set
            {
                this.RegisterChangedField("Volume");
                this.VolumeField = value;
            }
        }

        /// <summary>
        ///  Volume Unit
        /// </summary>
        public long VolumeUoM
        {
            // Unit codes here are longs, unlike InventoryUoM, which is a string, so the two kinds
            // of unit field take different value types.
            get
            {
                return this.VolumeUoMField;
            }
            set
            {
                this.RegisterChangedField("VolumeUoM");
                this.VolumeUoMField = value;
            }
        }

        /// <summary>
        ///  Weight
        /// </summary>
        public double Weight1
        {
            // Weight1 and Weight2 each have their own unit code. A weight set without its code
            // keeps unit code 0, and the two weights are never added or compared here.
            get
            {
                return this.Weight1Field;
            }
            set
            {
                this.RegisterChangedField("Weight1");
                this.Weight1Field = value;
            }
        }

        /// <summary>
        ///  Weight Unit
        /// </summary>
        public long Weight1UnitCode
        {
            get
            {
                return this.Weight1UnitCodeField;
            }
            set
            {
                this.RegisterChangedField("Weight1UnitCode");
                this.Weight1UnitCodeField = value;
            }
        }
        public double Weight2
        {
            get
            {
                return this.Weight2Field;
            }
            set
            {
                this.RegisterChangedField("Weight2");
                this.Weight2Field = value;
            }
        }
        /// <summary>
        /// Weight2UnitCode applies only to Weight2. Setting it does not affect Weight1 or
        /// Weight1UnitCode.
        /// </summary>
        public long Weight2UnitCode
        {
            get
            {
                return this.Weight2UnitCodeField;
            }
            set
            {
                this.RegisterChangedField("Weight2UnitCode");
                this.Weight2UnitCodeField = value;
            }
        }

        /// <summary>
        ///  Vendor Code
        /// </summary>
        public string VendorCode
        {
            get
            {
                return this.VendorCodeField;
            }
            set
            {
                this.RegisterChangedField("VendorCode");
                this.VendorCodeField = value;
            }
        }
        /// <summary>
        /// Reference and VendorCode are free strings; nothing here looks them up or checks their
        /// length.
        /// </summary>
        public string Reference
        {
            get
            {
                return this.ReferenceField;
            }
            set
            {
                this.RegisterChangedField("Reference");
                this.ReferenceField = value;
            }
        }
        /// <summary>
        /// FactorWithoutCustoms and FactorWithCustoms are plain doubles. They are not computed from
        /// the costs or customs amounts, and nothing restricts their range or sign.
        /// </summary>
        public double FactorWithoutCustoms
        {
            get
            {
                return this.FactorWithoutCustomsField;
            }
            set
            {
                this.RegisterChangedField("FactorWithoutCustoms");
                this.FactorWithoutCustomsField = value;
            }
        }
        public double FactorWithCustoms
        {
            get
            {
                return this.FactorWithCustomsField;
            }
            set
            {
                this.RegisterChangedField("FactorWithCustoms");
                this.FactorWithCustomsField = value;
            }
        }

        /// <summary>
        ///  Inventory UoM
        /// </summary>
        public string InventoryUoM
        {
            // InventoryUoM holds a text unit code, while the volume and weight units above are
            // numeric.
            get
            {
                return this.InventoryUoMField;
            }
            set
            {
                this.RegisterChangedField("InventoryUoM");
                this.InventoryUoMField = value;
            }
        }

        /// <summary>
        ///  Block Code
        /// </summary>
        public string BlockNumber
        {
            // BlockNumber and ImportLog are strings, so values with leading zeros or letters are
            // kept exactly as assigned.
            get
            {
                return this.BlockNumberField;
            }
            set
            {
                this.RegisterChangedField("BlockNumber");
                this.BlockNumberField = value;
            }
        }

        /// <summary>
        ///  Import Log No
        /// </summary>
        public string ImportLog
        {
            get
            {
                return this.ImportLogField;
            }
            set
            {
                this.RegisterChangedField("ImportLog");
                this.ImportLogField = value;
            }
        }

        /// <summary>
        ///  Source Warehouse Code
        /// </summary>
        public string OriginalWarehouse
        {
            // OriginalWarehouse and Warehouse are separate strings. Setting one never copies into
            // the other, and they may be equal, different or null.
            get
            {
                return this.OriginalWarehouseField;
            }
            set
            {
                this.RegisterChangedField("OriginalWarehouse");
                this.OriginalWarehouseField = value;
            }
        }

        /// <summary>
        ///  Target Warehouse Code
        /// </summary>
        public string Warehouse
        {
            get
            {
                return this.WarehouseField;
            }
            set
            {
                this.RegisterChangedField("Warehouse");
                this.WarehouseField = value;
            }
        }

        /// <summary>
        ///  Release Number
        /// </summary>
        public long ReleaseNumber
        {
            // ReleaseNumber is a long defaulting to 0, with no range check, so negative values are
            // stored as given.
            get
            {
                return this.ReleaseNumberField;
            }
            set
            {
                this.RegisterChangedField("ReleaseNumber");
                this.ReleaseNumberField = value;
            }
        }
        /// <summary>
        /// VariantCosts, FixCosts and their FC versions are four independent doubles. None of them
        /// feeds TotalCosts or AllocatedCostsLineTotal here.
        /// </summary>
        public double VariantCosts
        {
            get
            {
                return this.VariantCostsField;
            }
            set
            {
                this.RegisterChangedField("VariantCosts");
                this.VariantCostsField = value;
            }
        }
        public double FixCosts
        {
            get
            {
                return this.FixCostsField;
            }
            set
            {
                this.RegisterChangedField("FixCosts");
                this.FixCostsField = value;
            }
        }
        public double VariantCostsFC
        {
            get
            {
                return this.VariantCostsFCField;
            }
            set
            {
                this.RegisterChangedField("VariantCostsFC");
                this.VariantCostsFCField = value;
            }
        }
        public double FixCostsFC
        {
            get
            {
                return this.FixCostsFCField;
            }
            set
            {
                this.RegisterChangedField("FixCostsFC");
                this.FixCostsFCField = value;
            }
        }

        /// <summary>
        ///  Customs (LC)
        /// </summary>
        public double Customs
        {
            // Customs and CustomsFC are not derived from CustomsValue, CustomsGroupRate or
            // ProjectedCustoms. Each is set on its own.
            get
            {
                return this.CustomsField;
            }
            set
            {
                this.RegisterChangedField("Customs");
                this.CustomsField = value;
            }
        }

        /// <summary>
        ///  Customs (FC)
        /// </summary>
        public double CustomsFC
        {
            get
            {
                return this.CustomsFCField;
            }
            set
            {
                this.RegisterChangedField("CustomsFC");
                this.CustomsFCField = value;
            }
        }
        /// <summary>
        /// BaseDocumentValueLineTotal and its FC partner are stored values with no link to
        /// Quantity, BaseDocumentPrice or LineTotal.
        /// </summary>
        public double BaseDocumentValueLineTotal
        {
            get
            {
                return this.BaseDocumentValueLineTotalField;
            }
            set
            {
                this.RegisterChangedField("BaseDocumentValueLineTotal");
                this.BaseDocumentValueLineTotalField = value;
            }
        }
        public double BaseDocumentValueLineTotalFC
        {
            get
            {
                return this.BaseDocumentValueLineTotalFCField;
            }
            set
            {
                this.RegisterChangedField("BaseDocumentValueLineTotalFC");
                this.BaseDocumentValueLineTotalFCField = value;
            }
        }
        /// <summary>
        /// AllocatedUnitCostsLineTotal and AllocatedCostsLineTotal further below are separate
        /// fields; setting one leaves the other untouched.
        /// </summary>
        public double AllocatedUnitCostsLineTotal
        {
            get
            {
                return this.AllocatedUnitCostsLineTotalField;
            }
            set
            {
                this.RegisterChangedField("AllocatedUnitCostsLineTotal");
                this.AllocatedUnitCostsLineTotalField = value;
            }
        }
        public double AllocatedUnitCostsLineTotalFC
        {
            get
            {
                return this.AllocatedUnitCostsLineTotalFCField;
            }
            set
            {
                this.RegisterChangedField("AllocatedUnitCostsLineTotalFC");
                this.AllocatedUnitCostsLineTotalFCField = value;
            }
        }

        /// <summary>
        ///  Customs Value (LC)
        /// </summary>
        public double CustomsValue
        {
            get
            {
                return this.CustomsValueField;
            }
            set
            {
                this.RegisterChangedField("CustomsValue");
                this.CustomsValueField = value;
            }
        }

        /// <summary>
        ///  Customs Value (FC)
        /// </summary>
        public double CustomsValueFC
        {
            get
            {
                return this.CustomsValueFCField;
            }
            set
            {
                this.RegisterChangedField("CustomsValueFC");
                this.CustomsValueFCField = value;
            }
        }

        /// <summary>
        ///  Total Cost at Warehouse (LC)
        /// </summary>
        public double TotalCosts
        {
            // TotalCosts is not a sum of the cost fields above. For example, VariantCosts 3 and
            // FixCosts 4 still leave TotalCosts at 0.0 until it is assigned.
            get
            {
                return this.TotalCostsField;
            }
            set
            {
                this.RegisterChangedField("TotalCosts");
                this.TotalCostsField = value;
            }
        }

        /// <summary>
        ///  Total Cost at Warehouse (FC)
        /// </summary>
        public double TotalCostsFC
        {
            get
            {
                return this.TotalCostsFCField;
            }
            set
            {
                this.RegisterChangedField("TotalCostsFC");
                this.TotalCostsFCField = value;
            }
        }
        /// <summary>
        /// TotalVolume has no computed relation to Volume and Quantity; both are plain doubles.
        /// </summary>
        public double TotalVolume
        {
            get
            {
                return this.TotalVolumeField;
            }
            set
            {
                this.RegisterChangedField("TotalVolume");
                this.TotalVolumeField = value;
            }
        }

        /// <summary>
        ///  Base Document Line Number
        /// </summary>
        public long BaseLine
        {
            // BaseLine, BaseEntry and BaseDocumentType are three independent values, and setting
            // one does not require or change the others.
            get
            {
                return this.BaseLineField;
            }
            set
            {
                this.RegisterChangedField("BaseLine");
                this.BaseLineField = value;
            }
        }
        /// <summary>
        /// TotalLineProjectedCustoms is stored separately from ProjectedCustoms and is not
        /// recalculated when that value changes.
        /// </summary>
        public double TotalLineProjectedCustoms
        {
            get
            {
                return this.TotalLineProjectedCustomsField;
            }
            set
            {
                this.RegisterChangedField("TotalLineProjectedCustoms");
                this.TotalLineProjectedCustomsField = value;
            }
        }
        public double AllocatedCostsLineTotal
        {
            get
            {
                return this.AllocatedCostsLineTotalField;
            }
            set
            {
                this.RegisterChangedField("AllocatedCostsLineTotal");
                this.AllocatedCostsLineTotalField = value;
            }
        }
        /// <summary>
        /// FOBandIncludedCosts and FOBandIncludedCostsFC are two unconnected doubles, like every
        /// other plain/FC pair here.
        /// </summary>
        public double FOBandIncludedCosts
        {
            get
            {
                return this.FOBandIncludedCostsField;
            }
            set
            {
                this.RegisterChangedField("FOBandIncludedCosts");
                this.FOBandIncludedCostsField = value;
            }
        }
        public double FOBandIncludedCostsFC
        {
            get
            {
                return this.FOBandIncludedCostsFCField;
            }
            set
            {
                this.RegisterChangedField("FOBandIncludedCostsFC");
                this.FOBandIncludedCostsFCField = value;
            }
        }
        /// <summary>
        /// Project is a free string, with no lookup or validation in this class.
        /// </summary>
        public string Project
        {
            get
            {
                return this.ProjectField;
            }
            set
            {
                this.RegisterChangedField("Project");
                this.ProjectField = value;
            }
        }
        /// <summary>
        /// DistributionRule through DistributionRule5 are five independent strings. Each setter
        /// registers only its own name, for example "DistributionRule3", so changing one rule never
        /// marks the others.
        /// </summary>
        public string DistributionRule
        {
            get
            {
                return this.DistributionRuleField;
            }
            set
            {
                this.RegisterChangedField("DistributionRule");
                this.DistributionRuleField = value;
            }
        }
        public string DistributionRule2
        {
            get
            {
                return this.DistributionRule2Field;
            }
            set
            {
                this.RegisterChangedField("DistributionRule2");
                this.DistributionRule2Field = value;
            }
        }
        public string DistributionRule3
        {
            get
            {
                return this.DistributionRule3Field;
            }
            set
            {
                this.RegisterChangedField("DistributionRule3");
                this.DistributionRule3Field = value;
            }
        }
        public string DistributionRule4
        {
            get
            {
                return this.DistributionRule4Field;
            }
            set
            {
                this.RegisterChangedField("DistributionRule4");
                this.DistributionRule4Field = value;
            }
        }
        public string DistributionRule5
        {
            get
            {
                return this.DistributionRule5Field;
            }
            set
            {
                this.RegisterChangedField("DistributionRule5");
                this.DistributionRule5Field = value;
            }
        }

        /// <summary>
        ///  Price List
        /// </summary>
        public long PriceList
        {
            // PriceList is a numeric code that defaults to 0. It does not change BaseDocumentPrice
            // or any amount here.
            get
            {
                return this.PriceListField;
            }
            set
            {
                this.RegisterChangedField("PriceList");
                this.PriceListField = value;
            }
        }

        /// <summary>
        ///  Automatic Expenditure
        /// </summary>
        public LandedCost_ItemLine.AutomaticExpenditureType AutomaticExpenditure
        {
            get
            {
                return this.AutomaticExpenditureField;
            }
            set
            {
                this.RegisterChangedField("AutomaticExpenditure");
                this.AutomaticExpenditureField = value;
            }
        }

        /// <summary>
        ///  Include in Inventory Valuation
        /// </summary>
        public LandedCost_ItemLine.InventoryValuationType InventoryValuation
        {
            // InventoryValuation is only stored; none of the cost or total fields in this class
            // reads it.
            get
            {
                return this.InventoryValuationField;
            }
            set
            {
                this.RegisterChangedField("InventoryValuation");
                this.InventoryValuationField = value;
            }
        }
        /// <summary>
        /// OriginLine is a separate long from LineNumber and BaseLine, and no relation among the
        /// three is enforced.
        /// </summary>
        public long OriginLine
        {
            get
            {
                return this.OriginLineField;
            }
            set
            {
                this.RegisterChangedField("OriginLine");
                this.OriginLineField = value;
            }
        }
        /// <summary>
        /// Currency is text only. It is not used to convert between any plain field and its FC
        /// partner.
        /// </summary>
        public string Currency
        {
            get
            {
                return this.CurrencyField;
            }
            set
            {
                this.RegisterChangedField("Currency");
                this.CurrencyField = value;
            }
        }
        /// <summary>
        /// CustomsGroupRate is a plain double with no range check and is not applied to any customs
        /// amount here.
        /// </summary>
        public double CustomsGroupRate
        {
            get
            {
                return this.CustomsGroupRateField;
            }
            set
            {
                this.RegisterChangedField("CustomsGroupRate");
                this.CustomsGroupRateField = value;
            }
        }
        /// <summary>
        /// With no explicit values, tNO is 0 and tYES is 1. Swapping their order would swap the
        /// numbers that stored or serialized values map to.
        /// </summary>
        public enum AutomaticExpenditureType
        {
            tNO,
            tYES,
        }
        /// <summary>
        /// Members take the values 0 to 4 in declaration order: asDefault 0, asEmpty 1,
        /// asGoodsReceiptPO 2, asLandedCosts 3, asPurchaseInvoice 4. Inserting or reordering
        /// members shifts these numbers.
        /// </summary>
        public enum BaseDocumentTypeType
        {
            asDefault,
            asEmpty,
            asGoodsReceiptPO,
            asLandedCosts,
            asPurchaseInvoice,
        }
        /// <summary>
        /// Declared separately from AutomaticExpenditureType although the members match, so the two
        /// enums cannot be assigned to each other without a cast.
        /// </summary>
        public enum InventoryValuationType
        {
            tNO,
            tYES,
        }
    }
}
