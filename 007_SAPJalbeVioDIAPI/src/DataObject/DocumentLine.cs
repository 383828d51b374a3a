/*
 * Holds the values of a single document line in private fields and exposes each one through a
 * property. Each getter returns the stored value, and each setter first passes the property's own
 * name as a string literal to the inherited RegisterChangedField, then stores the new value.
 * UserFields is the only property with no setter and no backing field; every read returns whatever
 * the inherited LazyGetFields yields. Nested enums give the allowed values for the flag and status
 * properties, and five properties hold references to child objects. No property reads or updates
 * any other, so callers must keep prices, quantities, totals and taxes consistent themselves.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    /// <summary>
    /// DocumentLine declares no constructor, so it gets the implicit parameterless one and a new
    /// line starts with every field at its type's default. It relies on DIData for
    /// RegisterChangedField and LazyGetFields, and has no methods of its own. The enums are nested
    /// in this class, so code outside must name them as DocumentLine.BackOrderType,
    /// DocumentLine.TaxTypeType and so on. The class is not sealed, but none of its members are
    /// virtual, so a subclass cannot override these getters or setters.
    /// </summary>
    public class DocumentLine : DIData
    {
        /// <summary>
        /// Every backing field starts at the language default until its setter runs. Numeric fields
        /// start at 0, string fields at null, enum fields at their first listed member (the one
        /// numbered 0), and child-object fields at null. A value read from a fresh line is
        /// therefore one of these defaults, and a getter cannot tell an unset 0 or null from one
        /// that was assigned.
        /// </summary>
        private System.Int64 LineNumField;
        
        private string ItemCodeField;
        
        private string ItemDescriptionField;
        
        private double QuantityField;
        
        /// <summary>
        /// Dates are kept as plain strings here, as are ActualDeliveryDateField and
        /// RequiredDateField. Nothing in this class parses or checks their format, so any text,
        /// including an empty string or null, is stored and returned exactly as given.
        /// </summary>
        private string ShipDateField;
        
        private double PriceField;
        
        private double PriceAfterVATField;
        
        private string CurrencyField;
        
        private double RateField;
        
        private double DiscountPercentField;
        
        private System.String VendorNumField;
        
        private System.String SerialNumField;
        
        private string WarehouseCodeField;
        
        /// <summary>
        /// This field is declared with the keyword long, while its property uses System.Int64. Both
        /// name the same 64-bit type, so values pass between them with no conversion. The mix of
        /// string and System.String among the other fields is likewise one type under two
        /// spellings.
        /// </summary>
        private long SalesPersonCodeField;
        
        private double CommisionPercentField;
        
        /// <summary>
        /// Because TreeTypeType lists iNotATree first, this field starts as iNotATree on a new line
        /// until TreeType is set.
        /// </summary>
        private TreeTypeType TreeTypeField;
        
        private string AccountCodeField;
        
        private UseBaseUnitsType UseBaseUnitsField;
        
        private System.String SupplierCatNumField;
        
        private string CostingCodeField;
        
        private System.String ProjectCodeField;
        
        private string BarCodeField;
        
        private System.String VatGroupField;
        
        /// <summary>
        /// Each measurement double in this run is paired with an Int64 unit field. Nothing converts
        /// between units or checks that a unit is set when a measurement is. For example, Height1 =
        /// 2.5 with Hight1Unit left at 0 is stored and returned as those two numbers.
        /// </summary>
        private double Height1Field;
        
        /// <summary>
        /// This field's spelling differs from Height2UnitField. The property and the literal passed
        /// to RegisterChangedField both use "Hight1Unit", so if one is renamed, the field, the
        /// property and the literal must all be changed together.
        /// </summary>
        private System.Int64 Hight1UnitField;
        
        private double Height2Field;
        
        private System.Int64 Height2UnitField;
        
        private double Lengh1Field;
        
        private System.Int64 Lengh1UnitField;
        
        private double Lengh2Field;
        
        private System.Int64 Lengh2UnitField;
        
        private double Weight1Field;
        
        private System.Int64 Weight1UnitField;
        
        private double Weight2Field;
        
        private System.Int64 Weight2UnitField;
        
        private double Factor1Field;
        
        private double Factor2Field;
        
        private double Factor3Field;
        
        private double Factor4Field;
        
        /// <summary>
        /// BaseType, BaseEntry and BaseLine are three unrelated fields as far as this class goes.
        /// Setting one leaves the other two at their current values, and no check ties them
        /// together.
        /// </summary>
        private System.Int64 BaseTypeField;
        
        private System.Int64 BaseEntryField;
        
        private System.Int64 BaseLineField;
        
        private double VolumeField;
        
        private System.Int64 VolumeUnitField;
        
        private double Width1Field;
        
        private System.Int64 Width1UnitField;
        
        private double Width2Field;
        
        private System.Int64 Width2UnitField;
        
        private System.String AddressField;
        
        private System.String TaxCodeField;
        
        /// <summary>
        /// TaxTypeType lists tt_Yes first, so this field starts as tt_Yes (numeric 0), not tt_No,
        /// on a line whose TaxType was never assigned.
        /// </summary>
        private TaxTypeType TaxTypeField;
        
        private TaxLiableType TaxLiableField;
        
        private PickStatusType PickStatusField;
        
        private double PickQuantityField;
        
        private System.Int64 PickListIdNumberField;
        
        private System.String OriginalItemField;
        
        private BackOrderType BackOrderField;
        
        private System.String FreeTextField;
        
        private System.Int64 ShippingMethodField;
        
        private System.Int64 POTargetNumField;
        
        private System.String POTargetEntryField;
        
        private System.Int64 POTargetRowNumField;
        
        /// <summary>
        /// CorrectionInvoiceItemType lists ciis_Was first, so this field reads ciis_Was until
        /// CorrectionInvoiceItem is set.
        /// </summary>
        private CorrectionInvoiceItemType CorrectionInvoiceItemField;
        
        private double CorrInvAmountToStockField;
        
        private double CorrInvAmountToDiffAcctField;
        
        private double AppliedTaxField;
        
        private double AppliedTaxFCField;
        
        private double AppliedTaxSCField;
        
        private WTLiableType WTLiableField;
        
        private DeferredTaxType DeferredTaxField;
        
        private double EqualizationTaxPercentField;
        
        private double TotalEqualizationTaxField;
        
        private double TotalEqualizationTaxFCField;
        
        private double TotalEqualizationTaxSCField;
        
        private double NetTaxAmountField;
        
        private double NetTaxAmountFCField;
        
        private double NetTaxAmountSCField;
        
        private string MeasureUnitField;
        
        private double UnitsOfMeasurmentField;
        
        private double LineTotalField;
        
        private double TaxPercentagePerRowField;
        
        private double TaxTotalField;
        
        private ConsumerSalesForecastType ConsumerSalesForecastField;
        
        private double ExciseAmountField;
        
        private double TaxPerUnitField;
        
        private double TotalInclTaxField;
        
        private System.String CountryOrgField;
        
        private System.String SWWField;
        
        /// <summary>
        /// This field defaults to botrntComplete, the first member of TransactionTypeType, until
        /// the property is assigned.
        /// </summary>
        private TransactionTypeType TransactionTypeField;
        
        private DistributeExpenseType DistributeExpenseField;
        
        private System.String ShipToCodeField;
        
        private double RowTotalFCField;
        
        private double RowTotalSCField;
        
        private double LastBuyInmPriceField;
        
        private double LastBuyDistributeSumFcField;
        
        private double LastBuyDistributeSumScField;
        
        private double LastBuyDistributeSumField;
        
        private double StockDistributesumForeignField;
        
        private double StockDistributesumSystemField;
        
        private double StockDistributesumField;
        
        private double StockInmPriceField;
        
        /// <summary>
        /// PickStatusExType lists dlps_Picked first, so a new line reports dlps_Picked, not
        /// dlps_NotPicked, until PickStatusEx is set.
        /// </summary>
        private PickStatusExType PickStatusExField;
        
        private double TaxBeforeDPMField;
        
        private double TaxBeforeDPMFCField;
        
        private double TaxBeforeDPMSCField;
        
        private string CFOPCodeField;
        
        private string CSTCodeField;
        
        private System.Int64 UsageField;
        
        private TaxOnlyType TaxOnlyField;
        
        private System.Int64 VisualOrderField;
        
        private double BaseOpenQuantityField;
        
        private double UnitPriceField;
        
        /// <summary>
        /// LineStatusField starts as bost_Open because that member is listed first and numbered 0.
        /// </summary>
        private LineStatusType LineStatusField;
        
        private double PackageQuantityField;
        
        private System.String TextField;
        
        /// <summary>
        /// LineTypeField starts as dlt_Regular, the first member of LineTypeType, until LineType is
        /// set.
        /// </summary>
        private LineTypeType LineTypeField;
        
        private string COGSCostingCodeField;
        
        private string COGSAccountCodeField;
        
        private System.String ChangeAssemlyBoMWarehouseField;
        
        private double GrossBuyPriceField;
        
        private System.Int64 GrossBaseField;
        
        private double GrossProfitTotalBasePriceField;
        
        private string CostingCode2Field;
        
        private string CostingCode3Field;
        
        private string CostingCode4Field;
        
        private string CostingCode5Field;
        
        private System.String ItemDetailsField;
        
        private System.Int64 LocationCodeField;
        
        private System.String ActualDeliveryDateField;
        
        private double RemainingOpenQuantityField;
        
        private double OpenAmountField;
        
        private double OpenAmountFCField;
        
        private double OpenAmountSCField;
        
        private System.String ExLineNoField;
        
        private System.String RequiredDateField;
        
        private double RequiredQuantityField;
        
        private string COGSCostingCode2Field;
        
        private string COGSCostingCode3Field;
        
        private string COGSCostingCode4Field;
        
        private string COGSCostingCode5Field;
        
        private System.String CSTforIPIField;
        
        private System.String CSTforPISField;
        
        private System.String CSTforCOFINSField;
        
        private string CreditOriginCodeField;
        
        private WithoutInventoryMovementType WithoutInventoryMovementField;
        
        private System.Int64 AgreementNoField;
        
        private System.Int64 AgreementRowNumberField;
        
        private System.String ShipToDescriptionField;
        
        private System.Int64 ActualBaseEntryField;
        
        private System.Int64 ActualBaseLineField;
        
        private System.Int64 DocEntryField;
        
        private double SurplusesField;
        
        private double DefectAndBreakupField;
        
        private double ShortagesField;
        
        private ConsiderQuantityType ConsiderQuantityField;
        
        private PartialRetirementType PartialRetirementField;
        
        private double RetirementQuantityField;
        
        private double RetirementAPCField;
        
        private EnableReturnCostType EnableReturnCostField;
        
        private double ReturnCostField;
        
        private System.String LineVendorField;
        
        private System.Int64 UoMEntryField;
        
        private System.String UoMCodeField;
        
        private double InventoryQuantityField;
        
        private double RemainingOpenInventoryQuantityField;
        
        private System.Int64 IncotermsField;
        
        private System.Int64 TransportModeField;
        
        /// <summary>
        /// This field and the four child-object fields after it start as null. Reading any of those
        /// properties on a fresh line returns null, so callers must assign an instance or check for
        /// null before using its members.
        /// </summary>
        private LineTaxJurisdictions LineTaxJurisdictionsField;
        
        private DocumentLineAdditionalExpenses DocumentLineAdditionalExpensesField;
        
        private WithholdingTaxLines WithholdingTaxLinesField;
        
        private SerialNumbers SerialNumbersField;
        
        private BatchNumbers BatchNumbersField;
        
        private DocumentLinesBinAllocations DocumentLinesBinAllocationsField;

        /// <summary>
        /// This property has no setter and no backing field in this class. Each read calls the
        /// inherited LazyGetFields and returns its result, so whether repeated reads give the same
        /// object depends on that method. This getter never calls RegisterChangedField.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        /// <summary>
        /// Like every property below except UserFields, the getter returns the backing field
        /// unchanged. The setter calls RegisterChangedField with a literal that matches the
        /// property name exactly, then assigns the field.
        /// </summary>
        public System.Int64 LineNum
        {
            get
            {
                return this.LineNumField;
            }
            set
            {
                // The call comes before the assignment, so if RegisterChangedField throws,
                // LineNumField keeps its old value. There is no equality check, so assigning the
                // current value again still makes the call.
                RegisterChangedField("LineNum");
                this.LineNumField = value;
            }
        }

        /// <summary>
        /// The code is stored as given. It is not trimmed, upper-cased or checked for null or
        /// empty, so "A1" and "a1 " are kept as two different values.
        /// </summary>
        public string ItemCode
        {
            get
            {
                return this.ItemCodeField;
            }
            set
            {
                RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }

        /// <summary>
        /// The description is independent of ItemCode. Setting ItemCode does not fill or clear it,
        /// and it does not fill or clear ItemCode.
        /// </summary>
        public string ItemDescription
        {
            get
            {
                return this.ItemDescriptionField;
            }
            set
            {
                RegisterChangedField("ItemDescription");
                this.ItemDescriptionField = value;
            }
        }

        /// <summary>
        /// Quantity accepts any double, including 0, negative numbers and NaN. It is not linked to
        /// LineTotal, InventoryQuantity or RemainingOpenQuantity. For example, on a new line,
        /// Quantity = 3 and Price = 10 leave LineTotal at 0 until it is set directly.
        /// </summary>
        public double Quantity
        {
            get
            {
                return this.QuantityField;
            }
            set
            {
                RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }

        public string ShipDate
        {
            get
            {
                return this.ShipDateField;
            }
            set
            {
                RegisterChangedField("ShipDate");
                this.ShipDateField = value;
            }
        }

        /// <summary>
        /// Price, PriceAfterVAT and UnitPrice are three separate fields. Assigning one calls
        /// RegisterChangedField only with that property's name and leaves the other two unchanged.
        /// </summary>
        public double Price
        {
            get
            {
                return this.PriceField;
            }
            set
            {
                RegisterChangedField("Price");
                this.PriceField = value;
            }
        }

        public double PriceAfterVAT
        {
            get
            {
                return this.PriceAfterVATField;
            }
            set
            {
                RegisterChangedField("PriceAfterVAT");
                this.PriceAfterVATField = value;
            }
        }

        /// <summary>
        /// Currency is a free string and is independent of Rate. Changing the currency does not
        /// reset or recalculate Rate, and no amount is converted.
        /// </summary>
        public string Currency
        {
            get
            {
                return this.CurrencyField;
            }
            set
            {
                RegisterChangedField("Currency");
                this.CurrencyField = value;
            }
        }

        /// <summary>
        /// Rate is stored exactly as assigned. Any double, including 0, is accepted, and no other
        /// amount is multiplied or divided by it here.
        /// </summary>
        public double Rate
        {
            get
            {
                return this.RateField;
            }
            set
            {
                RegisterChangedField("Rate");
                this.RateField = value;
            }
        }

        /// <summary>
        /// No clamping is applied. Values such as 150 or -5 are stored as given, and Price,
        /// UnitPrice and LineTotal are not recalculated when the percentage changes.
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

        public string VendorNum
        {
            get
            {
                return this.VendorNumField;
            }
            set
            {
                RegisterChangedField("VendorNum");
                this.VendorNumField = value;
            }
        }

        public string SerialNum
        {
            get
            {
                return this.SerialNumField;
            }
            set
            {
                RegisterChangedField("SerialNum");
                this.SerialNumField = value;
            }
        }

        public string WarehouseCode
        {
            get
            {
                return this.WarehouseCodeField;
            }
            set
            {
                RegisterChangedField("WarehouseCode");
                this.WarehouseCodeField = value;
            }
        }

        public System.Int64 SalesPersonCode
        {
            get
            {
                return this.SalesPersonCodeField;
            }
            set
            {
                RegisterChangedField("SalesPersonCode");
                this.SalesPersonCodeField = value;
            }
        }

        /// <summary>
        /// The literal "CommisionPercent" matches the property's spelling, and both must change
        /// together if either is renamed.
        /// </summary>
        public double CommisionPercent
        {
            get
            {
                return this.CommisionPercentField;
            }
            set
            {
                RegisterChangedField("CommisionPercent");
                this.CommisionPercentField = value;
            }
        }

        /// <summary>
        /// TreeTypeType members are numbered from 0 in the order listed, so iNotATree is 0 and
        /// iIngredient is 5. Reordering the enum would change those numbers and the default of a
        /// new line.
        /// </summary>
        public TreeTypeType TreeType
        {
            get
            {
                return this.TreeTypeField;
            }
            set
            {
                RegisterChangedField("TreeType");
                this.TreeTypeField = value;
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

        /// <summary>
        /// UseBaseUnitsType has the same members as several other nested enums but is a separate
        /// type. Assigning, for example, BackOrderType.tYES here needs an explicit cast.
        /// </summary>
        public UseBaseUnitsType UseBaseUnits
        {
            get
            {
                return this.UseBaseUnitsField;
            }
            set
            {
                RegisterChangedField("UseBaseUnits");
                this.UseBaseUnitsField = value;
            }
        }

        public string SupplierCatNum
        {
            get
            {
                return this.SupplierCatNumField;
            }
            set
            {
                RegisterChangedField("SupplierCatNum");
                this.SupplierCatNumField = value;
            }
        }

        /// <summary>
        /// CostingCode through CostingCode5 each have their own field, setter and literal. Setting
        /// CostingCode does not copy the value to the numbered ones, and the COGSCostingCode series
        /// is likewise separate.
        /// </summary>
        public string CostingCode
        {
            get
            {
                return this.CostingCodeField;
            }
            set
            {
                RegisterChangedField("CostingCode");
                this.CostingCodeField = value;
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

        public string BarCode
        {
            get
            {
                return this.BarCodeField;
            }
            set
            {
                RegisterChangedField("BarCode");
                this.BarCodeField = value;
            }
        }

        /// <summary>
        /// VatGroup is stored independently of TaxCode, TaxType and the tax amount properties.
        /// Changing it leaves every tax figure as it was.
        /// </summary>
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

        /// <summary>
        /// Height1 accepts any double and is independent of Hight1Unit. Set both when a unit
        /// matters, because the unit field stays 0 otherwise.
        /// </summary>
        public double Height1
        {
            get
            {
                return this.Height1Field;
            }
            set
            {
                RegisterChangedField("Height1");
                this.Height1Field = value;
            }
        }

        /// <summary>
        /// The setter registers the literal "Hight1Unit", which matches this property's name, not
        /// the spelling used by Height2Unit.
        /// </summary>
        public System.Int64 Hight1Unit
        {
            get
            {
                return this.Hight1UnitField;
            }
            set
            {
                RegisterChangedField("Hight1Unit");
                this.Hight1UnitField = value;
            }
        }

        public double Height2
        {
            get
            {
                return this.Height2Field;
            }
            set
            {
                RegisterChangedField("Height2");
                this.Height2Field = value;
            }
        }

        public System.Int64 Height2Unit
        {
            get
            {
                return this.Height2UnitField;
            }
            set
            {
                RegisterChangedField("Height2Unit");
                this.Height2UnitField = value;
            }
        }

        /// <summary>
        /// The literal "Lengh1" matches the property name as spelled. The same holds for
        /// Lengh1Unit, Lengh2 and Lengh2Unit below.
        /// </summary>
        public double Lengh1
        {
            get
            {
                return this.Lengh1Field;
            }
            set
            {
                RegisterChangedField("Lengh1");
                this.Lengh1Field = value;
            }
        }

        public System.Int64 Lengh1Unit
        {
            get
            {
                return this.Lengh1UnitField;
            }
            set
            {
                RegisterChangedField("Lengh1Unit");
                this.Lengh1UnitField = value;
            }
        }

        public double Lengh2
        {
            get
            {
                return this.Lengh2Field;
            }
            set
            {
                RegisterChangedField("Lengh2");
                this.Lengh2Field = value;
            }
        }

        public System.Int64 Lengh2Unit
        {
            get
            {
                return this.Lengh2UnitField;
            }
            set
            {
                RegisterChangedField("Lengh2Unit");
                this.Lengh2UnitField = value;
            }
        }

        /// <summary>
        /// Weight1 and Weight2 are stored separately, each with its own unit field. No total or
        /// conversion between them is computed.
        /// </summary>
        public double Weight1
        {
            get
            {
                return this.Weight1Field;
            }
            set
            {
                RegisterChangedField("Weight1");
                this.Weight1Field = value;
            }
        }

        public System.Int64 Weight1Unit
        {
            get
            {
                return this.Weight1UnitField;
            }
            set
            {
                RegisterChangedField("Weight1Unit");
                this.Weight1UnitField = value;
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
                RegisterChangedField("Weight2");
                this.Weight2Field = value;
            }
        }

        public System.Int64 Weight2Unit
        {
            get
            {
                return this.Weight2UnitField;
            }
            set
            {
                RegisterChangedField("Weight2Unit");
                this.Weight2UnitField = value;
            }
        }

        /// <summary>
        /// Factor1 to Factor4 are four independent doubles. None defaults to 1, so a fresh line
        /// reads 0 for every factor until each is set.
        /// </summary>
        public double Factor1
        {
            get
            {
                return this.Factor1Field;
            }
            set
            {
                RegisterChangedField("Factor1");
                this.Factor1Field = value;
            }
        }

        public double Factor2
        {
            get
            {
                return this.Factor2Field;
            }
            set
            {
                RegisterChangedField("Factor2");
                this.Factor2Field = value;
            }
        }

        public double Factor3
        {
            get
            {
                return this.Factor3Field;
            }
            set
            {
                RegisterChangedField("Factor3");
                this.Factor3Field = value;
            }
        }

        public double Factor4
        {
            get
            {
                return this.Factor4Field;
            }
            set
            {
                RegisterChangedField("Factor4");
                this.Factor4Field = value;
            }
        }

        /// <summary>
        /// Setting BaseType alone registers only "BaseType". BaseEntry and BaseLine need their own
        /// assignments, and each setter makes its own call.
        /// </summary>
        public System.Int64 BaseType
        {
            get
            {
                return this.BaseTypeField;
            }
            set
            {
                RegisterChangedField("BaseType");
                this.BaseTypeField = value;
            }
        }

        public System.Int64 BaseEntry
        {
            get
            {
                return this.BaseEntryField;
            }
            set
            {
                RegisterChangedField("BaseEntry");
                this.BaseEntryField = value;
            }
        }

        public System.Int64 BaseLine
        {
            get
            {
                return this.BaseLineField;
            }
            set
            {
                RegisterChangedField("BaseLine");
                this.BaseLineField = value;
            }
        }

        /// <summary>
        /// Volume is not derived from the height, width and length values, and VolumeUnit is
        /// separate. Setting Height1 = 2 and Width1 = 3, for example, leaves Volume at 0.
        /// </summary>
        public double Volume
        {
            get
            {
                return this.VolumeField;
            }
            set
            {
                RegisterChangedField("Volume");
                this.VolumeField = value;
            }
        }

        public System.Int64 VolumeUnit
        {
            get
            {
                return this.VolumeUnitField;
            }
            set
            {
                RegisterChangedField("VolumeUnit");
                this.VolumeUnitField = value;
            }
        }

        public double Width1
        {
            get
            {
                return this.Width1Field;
            }
            set
            {
                RegisterChangedField("Width1");
                this.Width1Field = value;
            }
        }

        public System.Int64 Width1Unit
        {
            get
            {
                return this.Width1UnitField;
            }
            set
            {
                RegisterChangedField("Width1Unit");
                this.Width1UnitField = value;
            }
        }

        public double Width2
        {
            get
            {
                return this.Width2Field;
            }
            set
            {
                RegisterChangedField("Width2");
                this.Width2Field = value;
            }
        }

        public System.Int64 Width2Unit
        {
            get
            {
                return this.Width2UnitField;
            }
            set
            {
                RegisterChangedField("Width2Unit");
                this.Width2UnitField = value;
            }
        }

        public System.String Address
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

        /// <summary>
        /// TaxCode is stored as a string with no lookup or validation. It does not change TaxType,
        /// TaxPercentagePerRow or any tax total.
        /// </summary>
        public System.String TaxCode
        {
            get
            {
                return this.TaxCodeField;
            }
            set
            {
                RegisterChangedField("TaxCode");
                this.TaxCodeField = value;
            }
        }

        /// <summary>
        /// TaxTypeType numbers its members tt_Yes = 0, tt_No = 1, tt_UseTax = 2 and tt_OffsetTax =
        /// 3. A line never assigned here therefore reads tt_Yes.
        /// </summary>
        public TaxTypeType TaxType
        {
            get
            {
                return this.TaxTypeField;
            }
            set
            {
                RegisterChangedField("TaxType");
                this.TaxTypeField = value;
            }
        }

        public TaxLiableType TaxLiable
        {
            get
            {
                return this.TaxLiableField;
            }
            set
            {
                RegisterChangedField("TaxLiable");
                this.TaxLiableField = value;
            }
        }

        /// <summary>
        /// PickStatus and PickStatusEx are separate fields with different enum types. Setting one
        /// does not update the other, so they can disagree.
        /// </summary>
        public PickStatusType PickStatus
        {
            get
            {
                return this.PickStatusField;
            }
            set
            {
                RegisterChangedField("PickStatus");
                this.PickStatusField = value;
            }
        }

        /// <summary>
        /// PickQuantity is not compared with Quantity. A pick quantity larger than the line
        /// quantity is stored as given.
        /// </summary>
        public double PickQuantity
        {
            get
            {
                return this.PickQuantityField;
            }
            set
            {
                RegisterChangedField("PickQuantity");
                this.PickQuantityField = value;
            }
        }

        public System.Int64 PickListIdNumber
        {
            get
            {
                return this.PickListIdNumberField;
            }
            set
            {
                RegisterChangedField("PickListIdNumber");
                this.PickListIdNumberField = value;
            }
        }

        public System.String OriginalItem
        {
            get
            {
                return this.OriginalItemField;
            }
            set
            {
                RegisterChangedField("OriginalItem");
                this.OriginalItemField = value;
            }
        }

        public BackOrderType BackOrder
        {
            get
            {
                return this.BackOrderField;
            }
            set
            {
                RegisterChangedField("BackOrder");
                this.BackOrderField = value;
            }
        }

        public System.String FreeText
        {
            get
            {
                return this.FreeTextField;
            }
            set
            {
                RegisterChangedField("FreeText");
                this.FreeTextField = value;
            }
        }

        public System.Int64 ShippingMethod
        {
            get
            {
                return this.ShippingMethodField;
            }
            set
            {
                RegisterChangedField("ShippingMethod");
                this.ShippingMethodField = value;
            }
        }

        /// <summary>
        /// POTargetNum and POTargetRowNum are Int64, while POTargetEntry is a string. The three are
        /// set and registered independently.
        /// </summary>
        public System.Int64 POTargetNum
        {
            get
            {
                return this.POTargetNumField;
            }
            set
            {
                RegisterChangedField("POTargetNum");
                this.POTargetNumField = value;
            }
        }

        public System.String POTargetEntry
        {
            get
            {
                return this.POTargetEntryField;
            }
            set
            {
                RegisterChangedField("POTargetEntry");
                this.POTargetEntryField = value;
            }
        }

        public System.Int64 POTargetRowNum
        {
            get
            {
                return this.POTargetRowNumField;
            }
            set
            {
                RegisterChangedField("POTargetRowNum");
                this.POTargetRowNumField = value;
            }
        }

        /// <summary>
        /// This property reads ciis_Was on a new line. (int)CorrectionInvoiceItemType.ciis_ShouldBe
        /// is 1.
        /// </summary>
        public CorrectionInvoiceItemType CorrectionInvoiceItem
        {
            get
            {
                return this.CorrectionInvoiceItemField;
            }
            set
            {
                RegisterChangedField("CorrectionInvoiceItem");
                this.CorrectionInvoiceItemField = value;
            }
        }

        public double CorrInvAmountToStock
        {
            get
            {
                return this.CorrInvAmountToStockField;
            }
            set
            {
                RegisterChangedField("CorrInvAmountToStock");
                this.CorrInvAmountToStockField = value;
            }
        }

        public double CorrInvAmountToDiffAcct
        {
            get
            {
                return this.CorrInvAmountToDiffAcctField;
            }
            set
            {
                RegisterChangedField("CorrInvAmountToDiffAcct");
                this.CorrInvAmountToDiffAcctField = value;
            }
        }

        /// <summary>
        /// AppliedTax, AppliedTaxFC and AppliedTaxSC each keep their own value. Setting one does
        /// not derive the others through Rate or any other factor.
        /// </summary>
        public double AppliedTax
        {
            get
            {
                return this.AppliedTaxField;
            }
            set
            {
                RegisterChangedField("AppliedTax");
                this.AppliedTaxField = value;
            }
        }

        public double AppliedTaxFC
        {
            get
            {
                return this.AppliedTaxFCField;
            }
            set
            {
                RegisterChangedField("AppliedTaxFC");
                this.AppliedTaxFCField = value;
            }
        }

        public double AppliedTaxSC
        {
            get
            {
                return this.AppliedTaxSCField;
            }
            set
            {
                RegisterChangedField("AppliedTaxSC");
                this.AppliedTaxSCField = value;
            }
        }

        public WTLiableType WTLiable
        {
            get
            {
                return this.WTLiableField;
            }
            set
            {
                RegisterChangedField("WTLiable");
                this.WTLiableField = value;
            }
        }

        public DeferredTaxType DeferredTax
        {
            get
            {
                return this.DeferredTaxField;
            }
            set
            {
                RegisterChangedField("DeferredTax");
                this.DeferredTaxField = value;
            }
        }

        /// <summary>
        /// EqualizationTaxPercent is not applied to any amount here. TotalEqualizationTax and its
        /// two variants must be set separately.
        /// </summary>
        public double EqualizationTaxPercent
        {
            get
            {
                return this.EqualizationTaxPercentField;
            }
            set
            {
                RegisterChangedField("EqualizationTaxPercent");
                this.EqualizationTaxPercentField = value;
            }
        }

        public double TotalEqualizationTax
        {
            get
            {
                return this.TotalEqualizationTaxField;
            }
            set
            {
                RegisterChangedField("TotalEqualizationTax");
                this.TotalEqualizationTaxField = value;
            }
        }

        public double TotalEqualizationTaxFC
        {
            get
            {
                return this.TotalEqualizationTaxFCField;
            }
            set
            {
                RegisterChangedField("TotalEqualizationTaxFC");
                this.TotalEqualizationTaxFCField = value;
            }
        }

        public double TotalEqualizationTaxSC
        {
            get
            {
                return this.TotalEqualizationTaxSCField;
            }
            set
            {
                RegisterChangedField("TotalEqualizationTaxSC");
                this.TotalEqualizationTaxSCField = value;
            }
        }

        /// <summary>
        /// The three NetTaxAmount properties are stored values only. None is computed from TaxTotal
        /// or TaxPercentagePerRow.
        /// </summary>
        public double NetTaxAmount
        {
            get
            {
                return this.NetTaxAmountField;
            }
            set
            {
                RegisterChangedField("NetTaxAmount");
                this.NetTaxAmountField = value;
            }
        }

        public double NetTaxAmountFC
        {
            get
            {
                return this.NetTaxAmountFCField;
            }
            set
            {
                RegisterChangedField("NetTaxAmountFC");
                this.NetTaxAmountFCField = value;
            }
        }

        public double NetTaxAmountSC
        {
            get
            {
                return this.NetTaxAmountSCField;
            }
            set
            {
                RegisterChangedField("NetTaxAmountSC");
                this.NetTaxAmountSCField = value;
            }
        }

        public string MeasureUnit
        {
            get
            {
                return this.MeasureUnitField;
            }
            set
            {
                RegisterChangedField("MeasureUnit");
                this.MeasureUnitField = value;
            }
        }

        public double UnitsOfMeasurment
        {
            get
            {
                return this.UnitsOfMeasurmentField;
            }
            set
            {
                RegisterChangedField("UnitsOfMeasurment");
                this.UnitsOfMeasurmentField = value;
            }
        }

        /// <summary>
        /// LineTotal is a stored value, not Quantity times Price. Changing either input leaves
        /// LineTotal as last assigned.
        /// </summary>
        public double LineTotal
        {
            get
            {
                return this.LineTotalField;
            }
            set
            {
                RegisterChangedField("LineTotal");
                this.LineTotalField = value;
            }
        }

        /// <summary>
        /// A percentage such as 17 is stored as 17. It is not applied to LineTotal to produce
        /// TaxTotal or TotalInclTax.
        /// </summary>
        public double TaxPercentagePerRow
        {
            get
            {
                return this.TaxPercentagePerRowField;
            }
            set
            {
                RegisterChangedField("TaxPercentagePerRow");
                this.TaxPercentagePerRowField = value;
            }
        }

        public double TaxTotal
        {
            get
            {
                return this.TaxTotalField;
            }
            set
            {
                RegisterChangedField("TaxTotal");
                this.TaxTotalField = value;
            }
        }

        public ConsumerSalesForecastType ConsumerSalesForecast
        {
            get
            {
                return this.ConsumerSalesForecastField;
            }
            set
            {
                RegisterChangedField("ConsumerSalesForecast");
                this.ConsumerSalesForecastField = value;
            }
        }

        public double ExciseAmount
        {
            get
            {
                return this.ExciseAmountField;
            }
            set
            {
                RegisterChangedField("ExciseAmount");
                this.ExciseAmountField = value;
            }
        }

        public double TaxPerUnit
        {
            get
            {
                return this.TaxPerUnitField;
            }
            set
            {
                RegisterChangedField("TaxPerUnit");
                this.TaxPerUnitField = value;
            }
        }

        /// <summary>
        /// TotalInclTax is not the sum of LineTotal and TaxTotal. For example, LineTotal 100 and
        /// TaxTotal 20 leave TotalInclTax at 0 unless it is assigned.
        /// </summary>
        public double TotalInclTax
        {
            get
            {
                return this.TotalInclTaxField;
            }
            set
            {
                RegisterChangedField("TotalInclTax");
                this.TotalInclTaxField = value;
            }
        }

        public System.String CountryOrg
        {
            get
            {
                return this.CountryOrgField;
            }
            set
            {
                RegisterChangedField("CountryOrg");
                this.CountryOrgField = value;
            }
        }

        /// <summary>
        /// The name is used as it stands. The setter registers "SWW", and any string, including
        /// null, is stored unchanged.
        /// </summary>
        public System.String SWW
        {
            get
            {
                return this.SWWField;
            }
            set
            {
                RegisterChangedField("SWW");
                this.SWWField = value;
            }
        }

        public TransactionTypeType TransactionType
        {
            get
            {
                return this.TransactionTypeField;
            }
            set
            {
                RegisterChangedField("TransactionType");
                this.TransactionTypeField = value;
            }
        }

        public DistributeExpenseType DistributeExpense
        {
            get
            {
                return this.DistributeExpenseField;
            }
            set
            {
                RegisterChangedField("DistributeExpense");
                this.DistributeExpenseField = value;
            }
        }

        public System.String ShipToCode
        {
            get
            {
                return this.ShipToCodeField;
            }
            set
            {
                RegisterChangedField("ShipToCode");
                this.ShipToCodeField = value;
            }
        }

        /// <summary>
        /// RowTotalFC and RowTotalSC are independent of LineTotal and of each other. Each setter
        /// registers only its own name.
        /// </summary>
        public double RowTotalFC
        {
            get
            {
                return this.RowTotalFCField;
            }
            set
            {
                RegisterChangedField("RowTotalFC");
                this.RowTotalFCField = value;
            }
        }

        public double RowTotalSC
        {
            get
            {
                return this.RowTotalSCField;
            }
            set
            {
                RegisterChangedField("RowTotalSC");
                this.RowTotalSCField = value;
            }
        }

        /// <summary>
        /// LastBuyInmPrice and the three LastBuyDistributeSum properties that follow are plain
        /// stored doubles with no relation enforced among them.
        /// </summary>
        public double LastBuyInmPrice
        {
            get
            {
                return this.LastBuyInmPriceField;
            }
            set
            {
                RegisterChangedField("LastBuyInmPrice");
                this.LastBuyInmPriceField = value;
            }
        }

        public double LastBuyDistributeSumFc
        {
            get
            {
                return this.LastBuyDistributeSumFcField;
            }
            set
            {
                RegisterChangedField("LastBuyDistributeSumFc");
                this.LastBuyDistributeSumFcField = value;
            }
        }

        public double LastBuyDistributeSumSc
        {
            get
            {
                return this.LastBuyDistributeSumScField;
            }
            set
            {
                RegisterChangedField("LastBuyDistributeSumSc");
                this.LastBuyDistributeSumScField = value;
            }
        }

        public double LastBuyDistributeSum
        {
            get
            {
                return this.LastBuyDistributeSumField;
            }
            set
            {
                RegisterChangedField("LastBuyDistributeSum");
                this.LastBuyDistributeSumField = value;
            }
        }

        /// <summary>
        /// The three StockDistributesum variants and StockInmPrice are independent values. Setting
        /// one leaves the others at 0 on a new line.
        /// </summary>
        public double StockDistributesumForeign
        {
            get
            {
                return this.StockDistributesumForeignField;
            }
            set
            {
                RegisterChangedField("StockDistributesumForeign");
                this.StockDistributesumForeignField = value;
            }
        }

        public double StockDistributesumSystem
        {
            get
            {
                return this.StockDistributesumSystemField;
            }
            set
            {
                RegisterChangedField("StockDistributesumSystem");
                this.StockDistributesumSystemField = value;
            }
        }

        public double StockDistributesum
        {
            get
            {
                return this.StockDistributesumField;
            }
            set
            {
                RegisterChangedField("StockDistributesum");
                this.StockDistributesumField = value;
            }
        }

        public double StockInmPrice
        {
            get
            {
                return this.StockInmPriceField;
            }
            set
            {
                RegisterChangedField("StockInmPrice");
                this.StockInmPriceField = value;
            }
        }

        /// <summary>
        /// PickStatusExType numbers dlps_Picked 0, dlps_NotPicked 1, dlps_ReleasedForPicking 2 and
        /// dlps_PartiallyPicked 3. Any value may be assigned at any time.
        /// </summary>
        public PickStatusExType PickStatusEx
        {
            get
            {
                return this.PickStatusExField;
            }
            set
            {
                RegisterChangedField("PickStatusEx");
                this.PickStatusExField = value;
            }
        }

        /// <summary>
        /// TaxBeforeDPM and its FC and SC variants are stored separately, with no conversion or
        /// summing between them.
        /// </summary>
        public double TaxBeforeDPM
        {
            get
            {
                return this.TaxBeforeDPMField;
            }
            set
            {
                RegisterChangedField("TaxBeforeDPM");
                this.TaxBeforeDPMField = value;
            }
        }

        public double TaxBeforeDPMFC
        {
            get
            {
                return this.TaxBeforeDPMFCField;
            }
            set
            {
                RegisterChangedField("TaxBeforeDPMFC");
                this.TaxBeforeDPMFCField = value;
            }
        }

        public double TaxBeforeDPMSC
        {
            get
            {
                return this.TaxBeforeDPMSCField;
            }
            set
            {
                RegisterChangedField("TaxBeforeDPMSC");
                this.TaxBeforeDPMSCField = value;
            }
        }

        public string CFOPCode
        {
            get
            {
                return this.CFOPCodeField;
            }
            set
            {
                RegisterChangedField("CFOPCode");
                this.CFOPCodeField = value;
            }
        }

        public string CSTCode
        {
            get
            {
                return this.CSTCodeField;
            }
            set
            {
                RegisterChangedField("CSTCode");
                this.CSTCodeField = value;
            }
        }

        /// <summary>
        /// Usage is an Int64 stored as given. Nothing checks it against CFOPCode or CSTCode.
        /// </summary>
        public System.Int64 Usage
        {
            get
            {
                return this.UsageField;
            }
            set
            {
                RegisterChangedField("Usage");
                this.UsageField = value;
            }
        }

        public TaxOnlyType TaxOnly
        {
            get
            {
                return this.TaxOnlyField;
            }
            set
            {
                RegisterChangedField("TaxOnly");
                this.TaxOnlyField = value;
            }
        }

        /// <summary>
        /// VisualOrder is kept apart from LineNum. Neither is made unique or sequential by this
        /// class, so two lines may hold the same value.
        /// </summary>
        public System.Int64 VisualOrder
        {
            get
            {
                return this.VisualOrderField;
            }
            set
            {
                RegisterChangedField("VisualOrder");
                this.VisualOrderField = value;
            }
        }

        public double BaseOpenQuantity
        {
            get
            {
                return this.BaseOpenQuantityField;
            }
            set
            {
                RegisterChangedField("BaseOpenQuantity");
                this.BaseOpenQuantityField = value;
            }
        }

        public double UnitPrice
        {
            get
            {
                return this.UnitPriceField;
            }
            set
            {
                RegisterChangedField("UnitPrice");
                this.UnitPriceField = value;
            }
        }

        /// <summary>
        /// LineStatusType numbers bost_Open 0, bost_Close 1, bost_Paid 2 and bost_Delivered 3. The
        /// setter applies no transition rule, so a closed line can be set back to bost_Open.
        /// </summary>
        public LineStatusType LineStatus
        {
            get
            {
                return this.LineStatusField;
            }
            set
            {
                RegisterChangedField("LineStatus");
                this.LineStatusField = value;
            }
        }

        public double PackageQuantity
        {
            get
            {
                return this.PackageQuantityField;
            }
            set
            {
                RegisterChangedField("PackageQuantity");
                this.PackageQuantityField = value;
            }
        }

        public System.String Text
        {
            get
            {
                return this.TextField;
            }
            set
            {
                RegisterChangedField("Text");
                this.TextField = value;
            }
        }

        /// <summary>
        /// LineType reads dlt_Regular until set. (int)LineTypeType.dlt_Alternative is 1.
        /// </summary>
        public LineTypeType LineType
        {
            get
            {
                return this.LineTypeField;
            }
            set
            {
                RegisterChangedField("LineType");
                this.LineTypeField = value;
            }
        }

        public string COGSCostingCode
        {
            get
            {
                return this.COGSCostingCodeField;
            }
            set
            {
                RegisterChangedField("COGSCostingCode");
                this.COGSCostingCodeField = value;
            }
        }

        public string COGSAccountCode
        {
            get
            {
                return this.COGSAccountCodeField;
            }
            set
            {
                RegisterChangedField("COGSAccountCode");
                this.COGSAccountCodeField = value;
            }
        }

        /// <summary>
        /// The literal "ChangeAssemlyBoMWarehouse" matches the property name exactly. Renaming the
        /// property without changing the literal would register a different name.
        /// </summary>
        public System.String ChangeAssemlyBoMWarehouse
        {
            get
            {
                return this.ChangeAssemlyBoMWarehouseField;
            }
            set
            {
                RegisterChangedField("ChangeAssemlyBoMWarehouse");
                this.ChangeAssemlyBoMWarehouseField = value;
            }
        }

        public double GrossBuyPrice
        {
            get
            {
                return this.GrossBuyPriceField;
            }
            set
            {
                RegisterChangedField("GrossBuyPrice");
                this.GrossBuyPriceField = value;
            }
        }

        /// <summary>
        /// GrossBase is an Int64, while GrossBuyPrice and GrossProfitTotalBasePrice are doubles.
        /// All three are set and registered independently.
        /// </summary>
        public System.Int64 GrossBase
        {
            get
            {
                return this.GrossBaseField;
            }
            set
            {
                RegisterChangedField("GrossBase");
                this.GrossBaseField = value;
            }
        }

        public double GrossProfitTotalBasePrice
        {
            get
            {
                return this.GrossProfitTotalBasePriceField;
            }
            set
            {
                RegisterChangedField("GrossProfitTotalBasePrice");
                this.GrossProfitTotalBasePriceField = value;
            }
        }

        public string CostingCode2
        {
            get
            {
                return this.CostingCode2Field;
            }
            set
            {
                RegisterChangedField("CostingCode2");
                this.CostingCode2Field = value;
            }
        }

        public string CostingCode3
        {
            get
            {
                return this.CostingCode3Field;
            }
            set
            {
                RegisterChangedField("CostingCode3");
                this.CostingCode3Field = value;
            }
        }

        public string CostingCode4
        {
            get
            {
                return this.CostingCode4Field;
            }
            set
            {
                RegisterChangedField("CostingCode4");
                this.CostingCode4Field = value;
            }
        }

        public string CostingCode5
        {
            get
            {
                return this.CostingCode5Field;
            }
            set
            {
                RegisterChangedField("CostingCode5");
                this.CostingCode5Field = value;
            }
        }

        public System.String ItemDetails
        {
            get
            {
                return this.ItemDetailsField;
            }
            set
            {
                RegisterChangedField("ItemDetails");
                this.ItemDetailsField = value;
            }
        }

        public System.Int64 LocationCode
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
        /// ActualDeliveryDate is a string and is not compared with ShipDate or RequiredDate, so any
        /// ordering of the three dates is accepted.
        /// </summary>
        public System.String ActualDeliveryDate
        {
            get
            {
                return this.ActualDeliveryDateField;
            }
            set
            {
                RegisterChangedField("ActualDeliveryDate");
                this.ActualDeliveryDateField = value;
            }
        }

        /// <summary>
        /// RemainingOpenQuantity is not checked against Quantity. For example, Quantity 5 with
        /// RemainingOpenQuantity 8 stores both numbers unchanged.
        /// </summary>
        public double RemainingOpenQuantity
        {
            get
            {
                return this.RemainingOpenQuantityField;
            }
            set
            {
                RegisterChangedField("RemainingOpenQuantity");
                this.RemainingOpenQuantityField = value;
            }
        }

        /// <summary>
        /// OpenAmount and its FC and SC variants are stored values. None is reduced automatically
        /// when RemainingOpenQuantity changes.
        /// </summary>
        public double OpenAmount
        {
            get
            {
                return this.OpenAmountField;
            }
            set
            {
                RegisterChangedField("OpenAmount");
                this.OpenAmountField = value;
            }
        }

        public double OpenAmountFC
        {
            get
            {
                return this.OpenAmountFCField;
            }
            set
            {
                RegisterChangedField("OpenAmountFC");
                this.OpenAmountFCField = value;
            }
        }

        public double OpenAmountSC
        {
            get
            {
                return this.OpenAmountSCField;
            }
            set
            {
                RegisterChangedField("OpenAmountSC");
                this.OpenAmountSCField = value;
            }
        }

        /// <summary>
        /// ExLineNo is a string, unlike the Int64 LineNum, so values such as "001" and "1" stay
        /// distinct.
        /// </summary>
        public System.String ExLineNo
        {
            get
            {
                return this.ExLineNoField;
            }
            set
            {
                RegisterChangedField("ExLineNo");
                this.ExLineNoField = value;
            }
        }

        public System.String RequiredDate
        {
            get
            {
                return this.RequiredDateField;
            }
            set
            {
                RegisterChangedField("RequiredDate");
                this.RequiredDateField = value;
            }
        }

        public double RequiredQuantity
        {
            get
            {
                return this.RequiredQuantityField;
            }
            set
            {
                RegisterChangedField("RequiredQuantity");
                this.RequiredQuantityField = value;
            }
        }

        /// <summary>
        /// COGSCostingCode2 to COGSCostingCode5 each have their own field and literal, separate
        /// from CostingCode2 to CostingCode5.
        /// </summary>
        public string COGSCostingCode2
        {
            get
            {
                return this.COGSCostingCode2Field;
            }
            set
            {
                RegisterChangedField("COGSCostingCode2");
                this.COGSCostingCode2Field = value;
            }
        }

        public string COGSCostingCode3
        {
            get
            {
                return this.COGSCostingCode3Field;
            }
            set
            {
                RegisterChangedField("COGSCostingCode3");
                this.COGSCostingCode3Field = value;
            }
        }

        public string COGSCostingCode4
        {
            get
            {
                return this.COGSCostingCode4Field;
            }
            set
            {
                RegisterChangedField("COGSCostingCode4");
                this.COGSCostingCode4Field = value;
            }
        }

        public string COGSCostingCode5
        {
            get
            {
                return this.COGSCostingCode5Field;
            }
            set
            {
                RegisterChangedField("COGSCostingCode5");
                this.COGSCostingCode5Field = value;
            }
        }

        public System.String CSTforIPI
        {
            get
            {
                return this.CSTforIPIField;
            }
            set
            {
                RegisterChangedField("CSTforIPI");
                this.CSTforIPIField = value;
            }
        }

        public System.String CSTforPIS
        {
            get
            {
                return this.CSTforPISField;
            }
            set
            {
                RegisterChangedField("CSTforPIS");
                this.CSTforPISField = value;
            }
        }

        public System.String CSTforCOFINS
        {
            get
            {
                return this.CSTforCOFINSField;
            }
            set
            {
                RegisterChangedField("CSTforCOFINS");
                this.CSTforCOFINSField = value;
            }
        }

        public string CreditOriginCode
        {
            get
            {
                return this.CreditOriginCodeField;
            }
            set
            {
                RegisterChangedField("CreditOriginCode");
                this.CreditOriginCodeField = value;
            }
        }

        public WithoutInventoryMovementType WithoutInventoryMovement
        {
            get
            {
                return this.WithoutInventoryMovementField;
            }
            set
            {
                RegisterChangedField("WithoutInventoryMovement");
                this.WithoutInventoryMovementField = value;
            }
        }

        /// <summary>
        /// AgreementNo and AgreementRowNumber are independent Int64 values. Setting one does not
        /// set or validate the other.
        /// </summary>
        public System.Int64 AgreementNo
        {
            get
            {
                return this.AgreementNoField;
            }
            set
            {
                RegisterChangedField("AgreementNo");
                this.AgreementNoField = value;
            }
        }

        public System.Int64 AgreementRowNumber
        {
            get
            {
                return this.AgreementRowNumberField;
            }
            set
            {
                RegisterChangedField("AgreementRowNumber");
                this.AgreementRowNumberField = value;
            }
        }

        public System.String ShipToDescription
        {
            get
            {
                return this.ShipToDescriptionField;
            }
            set
            {
                RegisterChangedField("ShipToDescription");
                this.ShipToDescriptionField = value;
            }
        }

        /// <summary>
        /// ActualBaseEntry and ActualBaseLine are separate fields from BaseEntry and BaseLine.
        /// Setting either pair leaves the other pair unchanged.
        /// </summary>
        public System.Int64 ActualBaseEntry
        {
            get
            {
                return this.ActualBaseEntryField;
            }
            set
            {
                RegisterChangedField("ActualBaseEntry");
                this.ActualBaseEntryField = value;
            }
        }

        public System.Int64 ActualBaseLine
        {
            get
            {
                return this.ActualBaseLineField;
            }
            set
            {
                RegisterChangedField("ActualBaseLine");
                this.ActualBaseLineField = value;
            }
        }

        /// <summary>
        /// DocEntry is only a number stored on the line. Assigning it does not attach the line to
        /// any document object.
        /// </summary>
        public System.Int64 DocEntry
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
        /// Surpluses, DefectAndBreakup and Shortages are three unrelated doubles. No total or
        /// balance across them is computed.
        /// </summary>
        public double Surpluses
        {
            get
            {
                return this.SurplusesField;
            }
            set
            {
                RegisterChangedField("Surpluses");
                this.SurplusesField = value;
            }
        }

        public double DefectAndBreakup
        {
            get
            {
                return this.DefectAndBreakupField;
            }
            set
            {
                RegisterChangedField("DefectAndBreakup");
                this.DefectAndBreakupField = value;
            }
        }

        public double Shortages
        {
            get
            {
                return this.ShortagesField;
            }
            set
            {
                RegisterChangedField("Shortages");
                this.ShortagesField = value;
            }
        }

        public ConsiderQuantityType ConsiderQuantity
        {
            get
            {
                return this.ConsiderQuantityField;
            }
            set
            {
                RegisterChangedField("ConsiderQuantity");
                this.ConsiderQuantityField = value;
            }
        }

        public PartialRetirementType PartialRetirement
        {
            get
            {
                return this.PartialRetirementField;
            }
            set
            {
                RegisterChangedField("PartialRetirement");
                this.PartialRetirementField = value;
            }
        }

        /// <summary>
        /// RetirementQuantity is stored whatever PartialRetirement holds. The setter does not
        /// consult the flag.
        /// </summary>
        public double RetirementQuantity
        {
            get
            {
                return this.RetirementQuantityField;
            }
            set
            {
                RegisterChangedField("RetirementQuantity");
                this.RetirementQuantityField = value;
            }
        }

        public double RetirementAPC
        {
            get
            {
                return this.RetirementAPCField;
            }
            set
            {
                RegisterChangedField("RetirementAPC");
                this.RetirementAPCField = value;
            }
        }

        /// <summary>
        /// EnableReturnCost and ReturnCost are independent. A ReturnCost can be set while the flag
        /// reads tNO, which is its default.
        /// </summary>
        public EnableReturnCostType EnableReturnCost
        {
            get
            {
                return this.EnableReturnCostField;
            }
            set
            {
                RegisterChangedField("EnableReturnCost");
                this.EnableReturnCostField = value;
            }
        }

        public double ReturnCost
        {
            get
            {
                return this.ReturnCostField;
            }
            set
            {
                RegisterChangedField("ReturnCost");
                this.ReturnCostField = value;
            }
        }

        public System.String LineVendor
        {
            get
            {
                return this.LineVendorField;
            }
            set
            {
                RegisterChangedField("LineVendor");
                this.LineVendorField = value;
            }
        }

        /// <summary>
        /// UoMEntry and UoMCode are separate values. Assigning one does not look up or fill the
        /// other.
        /// </summary>
        public System.Int64 UoMEntry
        {
            get
            {
                return this.UoMEntryField;
            }
            set
            {
                RegisterChangedField("UoMEntry");
                this.UoMEntryField = value;
            }
        }

        public System.String UoMCode
        {
            get
            {
                return this.UoMCodeField;
            }
            set
            {
                RegisterChangedField("UoMCode");
                this.UoMCodeField = value;
            }
        }

        /// <summary>
        /// InventoryQuantity is not derived from Quantity and any unit factor. Both must be set
        /// when both matter.
        /// </summary>
        public double InventoryQuantity
        {
            get
            {
                return this.InventoryQuantityField;
            }
            set
            {
                RegisterChangedField("InventoryQuantity");
                this.InventoryQuantityField = value;
            }
        }

        public double RemainingOpenInventoryQuantity
        {
            get
            {
                return this.RemainingOpenInventoryQuantityField;
            }
            set
            {
                RegisterChangedField("RemainingOpenInventoryQuantity");
                this.RemainingOpenInventoryQuantityField = value;
            }
        }

        public System.Int64 Incoterms
        {
            get
            {
                return this.IncotermsField;
            }
            set
            {
                RegisterChangedField("Incoterms");
                this.IncotermsField = value;
            }
        }

        public System.Int64 TransportMode
        {
            get
            {
                return this.TransportModeField;
            }
            set
            {
                RegisterChangedField("TransportMode");
                this.TransportModeField = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole reference and accepts null. Changes made inside the object
        /// returned by the getter do not pass through this setter, so
        /// RegisterChangedField("LineTaxJurisdictions") is called only when a new reference is
        /// assigned.
        /// </summary>
        public LineTaxJurisdictions LineTaxJurisdictions
        {
            get
            {
                return this.LineTaxJurisdictionsField;
            }
            set
            {
                RegisterChangedField("LineTaxJurisdictions");
                this.LineTaxJurisdictionsField = value;
            }
        }

        /// <summary>
        /// Like the other child properties, this getter returns the stored reference itself.
        /// Callers that mutate it change the object this line holds.
        /// </summary>
        public DocumentLineAdditionalExpenses DocumentLineAdditionalExpenses
        {
            get
            {
                return this.DocumentLineAdditionalExpensesField;
            }
            set
            {
                RegisterChangedField("DocumentLineAdditionalExpenses");
                this.DocumentLineAdditionalExpensesField = value;
            }
        }

        /// <summary>
        /// WithholdingTaxLines is independent of WTLiable. Assigning a collection does not set the
        /// flag, and setting the flag does not create a collection.
        /// </summary>
        public WithholdingTaxLines WithholdingTaxLines
        {
            get
            {
                return this.WithholdingTaxLinesField;
            }
            set
            {
                RegisterChangedField("WithholdingTaxLines");
                this.WithholdingTaxLinesField = value;
            }
        }

        /// <summary>
        /// SerialNumbers is separate from the SerialNum string property. Filling one does not
        /// affect the other.
        /// </summary>
        public SerialNumbers SerialNumbers
        {
            get
            {
                return this.SerialNumbersField;
            }
            set
            {
                RegisterChangedField("SerialNumbers");
                this.SerialNumbersField = value;
            }
        }

        /// <summary>
        /// BatchNumbers starts as null and is replaced, not merged, when a new reference is
        /// assigned.
        /// </summary>
        public BatchNumbers BatchNumbers
        {
            get
            {
                return this.BatchNumbersField;
            }
            set
            {
                RegisterChangedField("BatchNumbers");
                this.BatchNumbersField = value;
            }
        }

        /// <summary>
        /// Assigning null here still calls RegisterChangedField with "DocumentLinesBinAllocations"
        /// before clearing the reference.
        /// </summary>
        public DocumentLinesBinAllocations DocumentLinesBinAllocations
        {
            get
            {
                return this.DocumentLinesBinAllocationsField;
            }
            set
            {
                RegisterChangedField("DocumentLinesBinAllocations");
                this.DocumentLinesBinAllocationsField = value;
            }
        }

        /// <summary>
        /// This enum and the other yes/no enums below declare tNO before tYES, so tNO is 0 and tYES
        /// is 1. Any field of these types therefore defaults to tNO.
        /// </summary>
        public enum BackOrderType
        {
            tNO,
            tYES,
        }

        public enum ConsiderQuantityType
        {
            tNO,
            tYES,
        }

        public enum ConsumerSalesForecastType
        {
            tNO,
            tYES,
        }

        /// <summary>
        /// ciis_Was is 0 and ciis_ShouldBe is 1, which makes ciis_Was the default for
        /// CorrectionInvoiceItem.
        /// </summary>
        public enum CorrectionInvoiceItemType
        {
            ciis_Was,
            ciis_ShouldBe,
        }

        public enum DeferredTaxType
        {
            tNO,
            tYES,
        }

        public enum DistributeExpenseType
        {
            tNO,
            tYES,
        }

        public enum EnableReturnCostType
        {
            tNO,
            tYES,
        }

        /// <summary>
        /// The order here fixes the numbers 0 to 3 and makes bost_Open the default. Inserting a
        /// member before bost_Delivered would shift its number.
        /// </summary>
        public enum LineStatusType
        {
            bost_Open,
            bost_Close,
            bost_Paid,
            bost_Delivered,
        }

        public enum LineTypeType
        {
            dlt_Regular,
            dlt_Alternative,
        }

        public enum PartialRetirementType
        {
            tNO,
            tYES,
        }

        /// <summary>
        /// The members are numbered 0 to 3 in the order listed, so the default of PickStatusEx is
        /// dlps_Picked.
        /// </summary>
        public enum PickStatusExType
        {
            dlps_Picked,
            dlps_NotPicked,
            dlps_ReleasedForPicking,
            dlps_PartiallyPicked,
        }

        public enum PickStatusType
        {
            tNO,
            tYES,
        }

        public enum TaxLiableType
        {
            tNO,
            tYES,
        }

        public enum TaxOnlyType
        {
            tNO,
            tYES,
        }

        /// <summary>
        /// Unlike the yes/no enums, whose first member is tNO, this enum lists tt_Yes first, so its
        /// default value 0 means tt_Yes.
        /// </summary>
        public enum TaxTypeType
        {
            tt_Yes,
            tt_No,
            tt_UseTax,
            tt_OffsetTax,
        }

        /// <summary>
        /// botrntComplete is 0 and is what TransactionType reads until assigned. botrntReject is 1.
        /// </summary>
        public enum TransactionTypeType
        {
            botrntComplete,
            botrntReject,
        }

        /// <summary>
        /// The six members are numbered 0 to 5, from iNotATree to iIngredient. Only iNotATree can
        /// be the default of TreeType.
        /// </summary>
        public enum TreeTypeType
        {
            iNotATree,
            iAssemblyTree,
            iSalesTree,
            iProductionTree,
            iTemplateTree,
            iIngredient,
        }

        public enum UseBaseUnitsType
        {
            tNO,
            tYES,
        }

        public enum WTLiableType
        {
            tNO,
            tYES,
        }

        /// <summary>
        /// As with the other yes/no enums, tNO is 0 and is the value WithoutInventoryMovement holds
        /// until set.
        /// </summary>
        public enum WithoutInventoryMovementType
        {
            tNO,
            tYES,
        }
    }
}
