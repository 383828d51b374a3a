/*
 * Holds the master data of one item as a flat set of typed values on a DIData subclass, with no
 * logic beyond storing and reporting changes. Every public property except UserFields has a setter
 * that first calls the inherited RegisterChangedField with that property's own name as a string
 * literal, and then writes its private backing field. Getters only read the field and never
 * register anything, so the set of registered names grows only through assignments. The nested
 * enums give each flag or choice its own type with explicit numeric values. Until a setter runs,
 * each value keeps its language default: null for strings, 0 for numbers, and the zero member for
 * enums.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
  /// <summary>
  /// Derives from DIData, which supplies both RegisterChangedField and LazyGetFields; neither is
  /// defined here. The class holds no constructor, validation or cross-field rule of its own, so
  /// any combination of values, however inconsistent, can be assigned and is recorded as given.
  /// </summary>
  public class Item : DIData
  {
    /// <summary>
    /// Read-only, with no setter and no backing field in this class. Each read delegates to the
    /// inherited LazyGetFields, so whether repeated reads return one shared UserFields object is
    /// decided in DIData, not here. Reading it never calls RegisterChangedField, unlike assigning
    /// any other property of this class.
    /// </summary>
    public UserFields UserFields
    {
      get { return LazyGetFields(); }
    }

    #region Properties

    /// <summary>
    /// String backing fields such as this one start as null, because string is a reference type. A
    /// getter called before its setter therefore returns null, not an empty string, and callers
    /// that concatenate or compare these values have to allow for that.
    /// </summary>
    private string ItemCodeField;
    private string ItemNameField;
    private string ForeignNameField;
    /// <summary>
    /// Numeric backing fields start at 0. Reading the value alone cannot tell an item whose group
    /// code was never set from one set explicitly to 0. Only the name passed to
    /// RegisterChangedField in the setter separates the two cases.
    /// </summary>
    private long ItemsGroupCodeField;
    private long CustomsGroupCodeField;
    private string SalesVATGroupField;
    private string BarCodeField;
    /// <summary>
    /// Starts as tNO, the zero member of its enum, so a new Item reads VatLiable == tNO before
    /// anything is assigned. The same holds for every yes/no field typed by one of the tNO/tYES
    /// enums below, such as PurchaseItem, SalesItem and InventoryItem.
    /// </summary>
    private VatLiableType VatLiableField;

    /// <summary>
    /// Each member carries an explicit value, so (int)VatLiableType.tYES is always 1 and (int)tNO
    /// is 0, even if the members are reordered. The many other tNO/tYES enums in this class repeat
    /// the same two values under separate type names.
    /// </summary>
    public enum VatLiableType
    {
      tNO = 0,
      tYES = 1,
    }
    private PurchaseItemType PurchaseItemField;

    public enum PurchaseItemType
    {
      tNO = 0,
      tYES = 1,
    }
    private SalesItemType SalesItemField;

    public enum SalesItemType
    {
      tNO = 0,
      tYES = 1,
    }
    private InventoryItemType InventoryItemField;

    public enum InventoryItemType
    {
      tNO = 0,
      tYES = 1,
    }
    private string IncomeAccountField;
    private string ExemptIncomeAccountField;
    private string ExpanseAccountField;
    private string MainsupplierField;
    private string SupplierCatalogNoField;
    /// <summary>
    /// Stored as double, so fractional amounts such as 12.5 are kept exactly as assigned. Nothing
    /// here rounds them or checks them against MinInventoryField or MaxInventoryField.
    /// </summary>
    private double DesiredInventoryField;
    private double MinInventoryField;
    private string PictureField;
    private string User_TextField;
    private string SerialNumField;
    private double CommissionPercentField;
    private double CommissionSumField;
    private long CommissionGroupField;
    /// <summary>
    /// Defaults to iNotATree, the member with value 0, until TreeType is assigned.
    /// </summary>
    private TreeTypeType TreeTypeField;

    /// <summary>
    /// Six members numbered 0 through 5 with no gaps. Casting any other integer, for example
    /// (TreeTypeType)9, still compiles and can be stored, because C# enums accept values outside
    /// their named members.
    /// </summary>
    public enum TreeTypeType
    {
      iNotATree = 0,
      iAssemblyTree = 1,
      iSalesTree = 2,
      iProductionTree = 3,
      iTemplateTree = 4,
      iIngredient = 5,
    }
    private AssetItemType AssetItemField;

    public enum AssetItemType
    {
      tNO = 0,
      tYES = 1,
    }
    private string DataExportCodeField;
    private long ManufacturerField;
    private double QuantityOnStockField;
    private double QuantityOrderedFromVendorsField;
    private double QuantityOrderedByCustomersField;
    private ManageSerialNumbersType ManageSerialNumbersField;

    public enum ManageSerialNumbersType
    {
      tNO = 0,
      tYES = 1,
    }
    private ManageBatchNumbersType ManageBatchNumbersField;

    public enum ManageBatchNumbersType
    {
      tNO = 0,
      tYES = 1,
    }
    private ValidType ValidField;

    public enum ValidType
    {
      tNO = 0,
      tYES = 1,
    }
    /// <summary>
    /// Dates such as ValidFrom, ValidTo, FrozenFrom and FrozenTo are held as plain text. No
    /// parsing, format check or ordering check between the from and to values happens in this
    /// class.
    /// </summary>
    private string ValidFromField;
    private string ValidToField;
    private string ValidRemarksField;
    private FrozenType FrozenField;

    public enum FrozenType
    {
      tNO = 0,
      tYES = 1,
    }
    private string FrozenFromField;
    private string FrozenToField;
    private string FrozenRemarksField;
    private string SalesUnitField;
    private double SalesItemsPerUnitField;
    private string SalesPackagingUnitField;
    private double SalesQtyPerPackUnitField;
    private double SalesUnitLengthField;
    private long SalesLengthUnitField;
    private double SalesUnitWidthField;
    private long SalesWidthUnitField;
    private double SalesUnitHeightField;
    private long SalesHeightUnitField;
    private double SalesUnitVolumeField;
    private long SalesVolumeUnitField;
    private double SalesUnitWeightField;
    private long SalesWeightUnitField;
    private string PurchaseUnitField;
    private double PurchaseItemsPerUnitField;
    private string PurchasePackagingUnitField;
    private double PurchaseQtyPerPackUnitField;
    private double PurchaseUnitLengthField;
    private long PurchaseLengthUnitField;
    private double PurchaseUnitWidthField;
    private long PurchaseWidthUnitField;
    private double PurchaseUnitHeightField;
    private long PurchaseHeightUnitField;
    private double PurchaseUnitVolumeField;
    private long PurchaseVolumeUnitField;
    private double PurchaseUnitWeightField;
    private long PurchaseWeightUnitField;
    private string PurchaseVATGroupField;
    private double SalesFactor1Field;
    private double SalesFactor2Field;
    private double SalesFactor3Field;
    private double SalesFactor4Field;
    private double PurchaseFactor1Field;
    private double PurchaseFactor2Field;
    private double PurchaseFactor3Field;
    private double PurchaseFactor4Field;
    private double MovingAveragePriceField;
    private string ForeignRevenuesAccountField;
    private string ECRevenuesAccountField;
    private string ForeignExpensesAccountField;
    private string ECExpensesAccountField;
    private double AvgStdPriceField;
    private string DefaultWarehouseField;
    private long ShipTypeField;
    /// <summary>
    /// Defaults to glm_WH, value 0, so a fresh Item reports this method until GLMethod is set.
    /// </summary>
    private GLMethodType GLMethodField;

    public enum GLMethodType
    {
      glm_WH = 0,
      glm_ItemClass = 1,
      glm_ItemLevel = 2,
    }
    /// <summary>
    /// Defaults to tt_Yes, because tt_Yes is the zero member of TaxTypeType. This differs from the
    /// tNO/tYES enums: a new Item reads TaxType == tt_Yes while VatLiable reads tNO, even though
    /// neither was assigned.
    /// </summary>
    private TaxTypeType TaxTypeField;

    /// <summary>
    /// Unlike the yes/no enums, 0 here means tt_Yes and 1 means tt_No. Converting between this type
    /// and a tNO/tYES type by casting through int therefore flips the meaning; for example,
    /// (TaxTypeType)(int)VatLiableType.tYES yields tt_No.
    /// </summary>
    public enum TaxTypeType
    {
      tt_Yes = 0,
      tt_No = 1,
      tt_UseTax = 2,
      tt_OffsetTax = 3,
    }
    private double MaxInventoryField;
    private ManageStockByWarehouseType ManageStockByWarehouseField;

    public enum ManageStockByWarehouseType
    {
      tNO = 0,
      tYES = 1,
    }
    /// <summary>
    /// These numbered dimension fields, PurchaseHeightUnit1 through SalesUnitWidth1, are separate
    /// from the unnumbered ones with similar names. Setting PurchaseUnitHeight1 leaves
    /// PurchaseUnitHeight untouched, and the two are registered under different names.
    /// </summary>
    private long PurchaseHeightUnit1Field;
    private double PurchaseUnitHeight1Field;
    private long PurchaseLengthUnit1Field;
    private double PurchaseUnitLength1Field;
    private long PurchaseWeightUnit1Field;
    private double PurchaseUnitWeight1Field;
    private long PurchaseWidthUnit1Field;
    private double PurchaseUnitWidth1Field;
    private long SalesHeightUnit1Field;
    private double SalesUnitHeight1Field;
    private long SalesLengthUnit1Field;
    private double SalesUnitLength1Field;
    private long SalesWeightUnit1Field;
    private double SalesUnitWeight1Field;
    private long SalesWidthUnit1Field;
    private double SalesUnitWidth1Field;
    private ForceSelectionOfSerialNumberType ForceSelectionOfSerialNumberField;

    public enum ForceSelectionOfSerialNumberType
    {
      tNO = 0,
      tYES = 1,
    }
    private ManageSerialNumbersOnReleaseOnlyType ManageSerialNumbersOnReleaseOnlyField;

    public enum ManageSerialNumbersOnReleaseOnlyType
    {
      tNO = 0,
      tYES = 1,
    }
    private WTLiableType WTLiableField;

    public enum WTLiableType
    {
      tNO = 0,
      tYES = 1,
    }
    /// <summary>
    /// Defaults to bis_MovingAverage, the zero member, until CostAccountingMethod is assigned.
    /// </summary>
    private CostAccountingMethodType CostAccountingMethodField;

    /// <summary>
    /// Four members with values 0 to 3. The numbers are fixed explicitly, so code that stores or
    /// transmits them as integers keeps the same meaning if the member order changes.
    /// </summary>
    public enum CostAccountingMethodType
    {
      bis_MovingAverage = 0,
      bis_Standard = 1,
      bis_FIFO = 2,
      bis_SNB = 3,
    }
    private string SWWField;
    private string WarrantyTemplateField;
    private IndirectTaxType IndirectTaxField;

    public enum IndirectTaxType
    {
      tNO = 0,
      tYES = 1,
    }
    private string ArTaxCodeField;
    private string ApTaxCodeField;
    private string BaseUnitNameField;
    private string ItemCountryOrgField;
    private IssueMethodType IssueMethodField;

    /// <summary>
    /// Defaults to im_Backflush, value 0, rather than im_Manual. A new Item reports backflush until
    /// IssueMethod is set.
    /// </summary>
    public enum IssueMethodType
    {
      im_Backflush = 0,
      im_Manual = 1,
    }
    private SRIAndBatchManageMethodType SRIAndBatchManageMethodField;

    /// <summary>
    /// The zero member is bomm_OnEveryTransaction, so that is what an unassigned
    /// SRIAndBatchManageMethod reads.
    /// </summary>
    public enum SRIAndBatchManageMethodType
    {
      bomm_OnEveryTransaction = 0,
      bomm_OnReleaseOnly = 1,
    }
    private IsPhantomType IsPhantomField;

    public enum IsPhantomType
    {
      tNO = 0,
      tYES = 1,
    }
    private string InventoryUOMField;
    private PlanningSystemType PlanningSystemField;

    /// <summary>
    /// The zero member is bop_MRP, not bop_None. An Item whose PlanningSystem was never set
    /// therefore reads bop_MRP.
    /// </summary>
    public enum PlanningSystemType
    {
      bop_MRP = 0,
      bop_None = 1,
    }
    private ProcurementMethodType ProcurementMethodField;

    /// <summary>
    /// Defaults to bom_Buy, value 0, until ProcurementMethod is assigned.
    /// </summary>
    public enum ProcurementMethodType
    {
      bom_Buy = 0,
      bom_Make = 1,
    }
    private long OrderIntervalsField;
    private double OrderMultipleField;
    private long LeadTimeField;
    private double MinOrderQuantityField;
    private ItemTypeType ItemTypeField;

    /// <summary>
    /// The zero member is itItems, which an unassigned ItemType returns. The other members follow
    /// as 1, 2 and 3.
    /// </summary>
    public enum ItemTypeType
    {
      itItems = 0,
      itLabor = 1,
      itTravel = 2,
      itFixedAssets = 3,
    }
    private ItemClassType ItemClassField;

    /// <summary>
    /// Defaults to itcService, value 0, not itcMaterial. Code that checks ItemClass == itcMaterial
    /// gets false for an Item where ItemClass was never set.
    /// </summary>
    public enum ItemClassType
    {
      itcService = 0,
      itcMaterial = 1,
    }
    private long OutgoingServiceCodeField;
    private long IncomingServiceCodeField;
    private long ServiceGroupField;
    private long NCMCodeField;
    private MaterialTypeType MaterialTypeField;

    /// <summary>
    /// Twelve members numbered 0 through 11. An unassigned MaterialType reads mt_GoodsForReseller.
    /// </summary>
    public enum MaterialTypeType
    {
      mt_GoodsForReseller = 0,
      mt_FinishedGoods = 1,
      mt_GoodsInProcess = 2,
      mt_RawMaterial = 3,
      mt_Package = 4,
      mt_SubProduct = 5,
      mt_IntermediateMaterial = 6,
      mt_ConsumerMaterial = 7,
      mt_FixedAsset = 8,
      mt_Service = 9,
      mt_OtherInput = 10,
      mt_Other = 11,
    }
    private long MaterialGroupField;
    private string ProductSourceField;
    /// <summary>
    /// Properties1Field through Properties64Field each have their own enum type, even though all of
    /// them have the same two members. Copying one flag into another needs a cast through int, for
    /// example Properties2 = (Properties2Type)(int)Properties1, because assigning
    /// Properties1Type.tYES to Properties2 does not compile.
    /// </summary>
    private Properties1Type Properties1Field;

    /// <summary>
    /// Declares tNO = 0 and tYES = 1, like each of the 64 PropertiesNType enums that follow. Only
    /// the type name changes from one to the next.
    /// </summary>
    public enum Properties1Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties2Type Properties2Field;

    public enum Properties2Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties3Type Properties3Field;

    public enum Properties3Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties4Type Properties4Field;

    public enum Properties4Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties5Type Properties5Field;

    public enum Properties5Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties6Type Properties6Field;

    public enum Properties6Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties7Type Properties7Field;

    public enum Properties7Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties8Type Properties8Field;

    public enum Properties8Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties9Type Properties9Field;

    public enum Properties9Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties10Type Properties10Field;

    public enum Properties10Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties11Type Properties11Field;

    public enum Properties11Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties12Type Properties12Field;

    public enum Properties12Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties13Type Properties13Field;

    public enum Properties13Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties14Type Properties14Field;

    public enum Properties14Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties15Type Properties15Field;

    public enum Properties15Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties16Type Properties16Field;

    public enum Properties16Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties17Type Properties17Field;

    public enum Properties17Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties18Type Properties18Field;

    public enum Properties18Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties19Type Properties19Field;

    public enum Properties19Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties20Type Properties20Field;

    public enum Properties20Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties21Type Properties21Field;

    public enum Properties21Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties22Type Properties22Field;

    public enum Properties22Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties23Type Properties23Field;

    public enum Properties23Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties24Type Properties24Field;

    public enum Properties24Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties25Type Properties25Field;

    public enum Properties25Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties26Type Properties26Field;

    public enum Properties26Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties27Type Properties27Field;

    public enum Properties27Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties28Type Properties28Field;

    public enum Properties28Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties29Type Properties29Field;

    public enum Properties29Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties30Type Properties30Field;

    public enum Properties30Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties31Type Properties31Field;

    public enum Properties31Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties32Type Properties32Field;

    public enum Properties32Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties33Type Properties33Field;

    public enum Properties33Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties34Type Properties34Field;

    public enum Properties34Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties35Type Properties35Field;

    public enum Properties35Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties36Type Properties36Field;

    public enum Properties36Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties37Type Properties37Field;

    public enum Properties37Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties38Type Properties38Field;

    public enum Properties38Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties39Type Properties39Field;

    public enum Properties39Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties40Type Properties40Field;

    public enum Properties40Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties41Type Properties41Field;

    public enum Properties41Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties42Type Properties42Field;

    public enum Properties42Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties43Type Properties43Field;

    public enum Properties43Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties44Type Properties44Field;

    public enum Properties44Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties45Type Properties45Field;

    public enum Properties45Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties46Type Properties46Field;

    public enum Properties46Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties47Type Properties47Field;

    public enum Properties47Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties48Type Properties48Field;

    public enum Properties48Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties49Type Properties49Field;

    public enum Properties49Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties50Type Properties50Field;

    public enum Properties50Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties51Type Properties51Field;

    public enum Properties51Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties52Type Properties52Field;

    public enum Properties52Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties53Type Properties53Field;

    public enum Properties53Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties54Type Properties54Field;

    public enum Properties54Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties55Type Properties55Field;

    public enum Properties55Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties56Type Properties56Field;

    public enum Properties56Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties57Type Properties57Field;

    public enum Properties57Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties58Type Properties58Field;

    public enum Properties58Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties59Type Properties59Field;

    public enum Properties59Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties60Type Properties60Field;

    public enum Properties60Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties61Type Properties61Field;

    public enum Properties61Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties62Type Properties62Field;

    public enum Properties62Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties63Type Properties63Field;

    public enum Properties63Type
    {
      tNO = 0,
      tYES = 1,
    }
    private Properties64Type Properties64Field;

    public enum Properties64Type
    {
      tNO = 0,
      tYES = 1,
    }
    /// <summary>
    /// Defaults to tNO until AutoCreateSerialNumbersOnRelease is assigned. It is stored
    /// independently of ManageSerialNumbersOnReleaseOnlyField, and no rule here links the two.
    /// </summary>
    private AutoCreateSerialNumbersOnReleaseType AutoCreateSerialNumbersOnReleaseField;

    public enum AutoCreateSerialNumbersOnReleaseType
    {
      tNO = 0,
      tYES = 1,
    }
    private long DNFEntryField;
    private string GTSItemSpecField;
    private string GTSItemTaxCategoryField;
    private long FuelIDField;
    private string BeverageTableCodeField;
    private string BeverageGroupCodeField;
    private long BeverageCommercialBrandCodeField;
    private long SeriesField;
    private long ToleranceDaysField;
    /// <summary>
    /// Defaults to toarGeneral, the zero member of TypeOfAdvancedRulesType.
    /// </summary>
    private TypeOfAdvancedRulesType TypeOfAdvancedRulesField;

    public enum TypeOfAdvancedRulesType
    {
      toarGeneral = 0,
      toarWarehouse = 1,
      toarItemGroup = 2,
    }
    private IssuePrimarilyByType IssuePrimarilyByField;

    /// <summary>
    /// Defaults to ipbSerialAndBatchNumbers, value 0, so that is what an unassigned
    /// IssuePrimarilyBy reads.
    /// </summary>
    public enum IssuePrimarilyByType
    {
      ipbSerialAndBatchNumbers = 0,
      ipbBinLocations = 1,
    }
    private NoDiscountsType NoDiscountsField;

    public enum NoDiscountsType
    {
      tNO = 0,
      tYES = 1,
    }
    private string AssetClassField;
    private string AssetGroupField;
    private string InventoryNumberField;
    private long TechnicianField;
    private long EmployeeField;
    private long LocationField;
    /// <summary>
    /// Defaults to New, value 0, until AssetStatus is set.
    /// </summary>
    private AssetStatusType AssetStatusField;

    /// <summary>
    /// Unlike the other nested enums, these members have no prefix. The values are still pinned
    /// explicitly: New 0, Active 1, Inactive 2.
    /// </summary>
    public enum AssetStatusType
    {
      New = 0,
      Active = 1,
      Inactive = 2,
    }
    /// <summary>
    /// Held as a string like the other date fields, so no calendar check is made when it is
    /// assigned.
    /// </summary>
    private string CapitalizationDateField;
    private StatisticalAssetType StatisticalAssetField;

    public enum StatisticalAssetType
    {
      tNO = 0,
      tYES = 1,
    }
    private CessionType CessionField;

    public enum CessionType
    {
      tNO = 0,
      tYES = 1,
    }
    private DeactivateAfterUsefulLifeType DeactivateAfterUsefulLifeField;

    public enum DeactivateAfterUsefulLifeType
    {
      tNO = 0,
      tYES = 1,
    }
    private ManageByQuantityType ManageByQuantityField;

    public enum ManageByQuantityType
    {
      tNO = 0,
      tYES = 1,
    }
    /// <summary>
    /// These unit-of-measure entries are plain long values. They are not linked to the string
    /// fields InventoryUOMField or DefaultCountingUnitField, so changing one never updates the
    /// other.
    /// </summary>
    private long UoMGroupEntryField;
    private long InventoryUoMEntryField;
    private long DefaultSalesUoMEntryField;
    private long DefaultPurchasingUoMEntryField;
    private string DepreciationGroupField;
    private string AssetSerialNumberField;
    private string DefaultCountingUnitField;
    private double CountingItemsPerUnitField;
    private long DefaultCountingUoMEntryField;
    /// <summary>
    /// These typed child members are assigned only through their setters. The class never builds
    /// them itself, so each holds its type's default value until a caller assigns one.
    /// </summary>
    private ItemPrices ItemPricesField;
    private ItemWarehouseInfoCollection ItemWarehouseInfoCollectionField;
    private ItemPreferredVendors ItemPreferredVendorsField;
    private ItemLocalizationInfos ItemLocalizationInfosField;
    private ItemProjects ItemProjectsField;
    private ItemDistributionRules ItemDistributionRulesField;
    private ItemAttributeGroups ItemAttributeGroupsField;
    private ItemDepreciationParameters ItemDepreciationParametersField;
    private ItemPeriodControls ItemPeriodControlsField;
    private ItemUnitOfMeasurementCollection ItemUnitOfMeasurementCollectionField;
    private ItemBarCodeCollection ItemBarCodeCollectionField;
    private ItemIntrastatExtension ItemIntrastatExtensionField;

    #endregion

    #region Simple Properties

    /// <summary>
    /// Each setter follows the same two steps: register the name, then store. Because registration
    /// comes first, if RegisterChangedField throws, the field keeps its old value. The value is not
    /// compared with the current one, so assigning the same ItemCode twice still calls
    /// RegisterChangedField both times.
    /// </summary>
    public string ItemCode
    {
      set
      {
        RegisterChangedField("ItemCode");
        ItemCodeField = value;
      }
      // Reads return the stored field directly and call nothing else. Reading a property therefore
      // never marks it as changed, and only assignments affect what DIData has recorded.
      get { return ItemCodeField; }
    }

    /// <summary>
    /// Null and empty strings are stored as given. Setting ItemName = null still registers
    /// "ItemName", so a deliberate clear is reported the same way as any other change.
    /// </summary>
    public string ItemName
    {
      set
      {
        RegisterChangedField("ItemName");
        ItemNameField = value;
      }
      get { return ItemNameField; }
    }

    public string ForeignName
    {
      set
      {
        RegisterChangedField("ForeignName");
        ForeignNameField = value;
      }
      get { return ForeignNameField; }
    }

    /// <summary>
    /// Because the setter registers on every assignment, writing ItemsGroupCode = 0 is recorded as
    /// a change even though the stored value equals the default. This is how an explicit zero
    /// differs from a value that was never set.
    /// </summary>
    public long ItemsGroupCode
    {
      set
      {
        RegisterChangedField("ItemsGroupCode");
        ItemsGroupCodeField = value;
      }
      get { return ItemsGroupCodeField; }
    }

    public long CustomsGroupCode
    {
      set
      {
        RegisterChangedField("CustomsGroupCode");
        CustomsGroupCodeField = value;
      }
      get { return CustomsGroupCodeField; }
    }

    public string SalesVATGroup
    {
      set
      {
        RegisterChangedField("SalesVATGroup");
        SalesVATGroupField = value;
      }
      get { return SalesVATGroupField; }
    }

    public string BarCode
    {
      set
      {
        RegisterChangedField("BarCode");
        BarCodeField = value;
      }
      get { return BarCodeField; }
    }

    /// <summary>
    /// The setter accepts any VatLiableType value, including numbers with no named member such as
    /// (VatLiableType)7, and stores it without checking. The same applies to every enum-typed
    /// setter in this class.
    /// </summary>
    public VatLiableType VatLiable
    {
      set
      {
        RegisterChangedField("VatLiable");
        VatLiableField = value;
      }
      get { return VatLiableField; }
    }

    public PurchaseItemType PurchaseItem
    {
      set
      {
        RegisterChangedField("PurchaseItem");
        PurchaseItemField = value;
      }
      get { return PurchaseItemField; }
    }

    public SalesItemType SalesItem
    {
      set
      {
        RegisterChangedField("SalesItem");
        SalesItemField = value;
      }
      get { return SalesItemField; }
    }

    public InventoryItemType InventoryItem
    {
      set
      {
        RegisterChangedField("InventoryItem");
        InventoryItemField = value;
      }
      get { return InventoryItemField; }
    }

    public string IncomeAccount
    {
      set
      {
        RegisterChangedField("IncomeAccount");
        IncomeAccountField = value;
      }
      get { return IncomeAccountField; }
    }

    public string ExemptIncomeAccount
    {
      set
      {
        RegisterChangedField("ExemptIncomeAccount");
        ExemptIncomeAccountField = value;
      }
      get { return ExemptIncomeAccountField; }
    }

    /// <summary>
    /// The name registered is "ExpanseAccount", spelled exactly like the property. Any code that
    /// looks up changed fields by name must use this spelling.
    /// </summary>
    public string ExpanseAccount
    {
      set
      {
        RegisterChangedField("ExpanseAccount");
        ExpanseAccountField = value;
      }
      get { return ExpanseAccountField; }
    }

    /// <summary>
    /// The registered string keeps the lowercase s of "Mainsupplier". A lookup for "MainSupplier"
    /// would not match it.
    /// </summary>
    public string Mainsupplier
    {
      set
      {
        RegisterChangedField("Mainsupplier");
        MainsupplierField = value;
      }
      get { return MainsupplierField; }
    }

    public string SupplierCatalogNo
    {
      set
      {
        RegisterChangedField("SupplierCatalogNo");
        SupplierCatalogNoField = value;
      }
      get { return SupplierCatalogNoField; }
    }

    /// <summary>
    /// Nothing here relates DesiredInventory to MinInventory or MaxInventory. For example,
    /// MinInventory 10 with DesiredInventory 5 is stored without complaint, and each value is
    /// registered on its own.
    /// </summary>
    public double DesiredInventory
    {
      set
      {
        RegisterChangedField("DesiredInventory");
        DesiredInventoryField = value;
      }
      get { return DesiredInventoryField; }
    }

    public double MinInventory
    {
      set
      {
        RegisterChangedField("MinInventory");
        MinInventoryField = value;
      }
      get { return MinInventoryField; }
    }

    public string Picture
    {
      set
      {
        RegisterChangedField("Picture");
        PictureField = value;
      }
      get { return PictureField; }
    }

    /// <summary>
    /// The underscore stays in both the property and the registered name "User_Text".
    /// </summary>
    public string User_Text
    {
      set
      {
        RegisterChangedField("User_Text");
        User_TextField = value;
      }
      get { return User_TextField; }
    }

    public string SerialNum
    {
      set
      {
        RegisterChangedField("SerialNum");
        SerialNumField = value;
      }
      get { return SerialNumField; }
    }

    /// <summary>
    /// CommissionPercent and CommissionSum are independent values. Setting one does not clear or
    /// recompute the other, so both can be non-zero at the same time.
    /// </summary>
    public double CommissionPercent
    {
      set
      {
        RegisterChangedField("CommissionPercent");
        CommissionPercentField = value;
      }
      get { return CommissionPercentField; }
    }

    public double CommissionSum
    {
      set
      {
        RegisterChangedField("CommissionSum");
        CommissionSumField = value;
      }
      get { return CommissionSumField; }
    }

    public long CommissionGroup
    {
      set
      {
        RegisterChangedField("CommissionGroup");
        CommissionGroupField = value;
      }
      get { return CommissionGroupField; }
    }

    /// <summary>
    /// Assigning TreeType registers "TreeType" only. It does not reset IsPhantom or other
    /// manufacturing fields, whatever value is chosen.
    /// </summary>
    public TreeTypeType TreeType
    {
      set
      {
        RegisterChangedField("TreeType");
        TreeTypeField = value;
      }
      get { return TreeTypeField; }
    }

    public AssetItemType AssetItem
    {
      set
      {
        RegisterChangedField("AssetItem");
        AssetItemField = value;
      }
      get { return AssetItemField; }
    }

    public string DataExportCode
    {
      set
      {
        RegisterChangedField("DataExportCode");
        DataExportCodeField = value;
      }
      get { return DataExportCodeField; }
    }

    public long Manufacturer
    {
      set
      {
        RegisterChangedField("Manufacturer");
        ManufacturerField = value;
      }
      get { return ManufacturerField; }
    }

    /// <summary>
    /// The stock and order quantities here are ordinary settable doubles that register on
    /// assignment like any other field. Nothing in this class derives them from warehouse data.
    /// </summary>
    public double QuantityOnStock
    {
      set
      {
        RegisterChangedField("QuantityOnStock");
        QuantityOnStockField = value;
      }
      get { return QuantityOnStockField; }
    }

    public double QuantityOrderedFromVendors
    {
      set
      {
        RegisterChangedField("QuantityOrderedFromVendors");
        QuantityOrderedFromVendorsField = value;
      }
      get { return QuantityOrderedFromVendorsField; }
    }

    public double QuantityOrderedByCustomers
    {
      set
      {
        RegisterChangedField("QuantityOrderedByCustomers");
        QuantityOrderedByCustomersField = value;
      }
      get { return QuantityOrderedByCustomersField; }
    }

    public ManageSerialNumbersType ManageSerialNumbers
    {
      set
      {
        RegisterChangedField("ManageSerialNumbers");
        ManageSerialNumbersField = value;
      }
      get { return ManageSerialNumbersField; }
    }

    public ManageBatchNumbersType ManageBatchNumbers
    {
      set
      {
        RegisterChangedField("ManageBatchNumbers");
        ManageBatchNumbersField = value;
      }
      get { return ManageBatchNumbersField; }
    }

    /// <summary>
    /// Valid and Frozen, together with their from, to and remarks strings, are stored separately.
    /// Setting Valid = tYES and Frozen = tYES together is accepted here.
    /// </summary>
    public ValidType Valid
    {
      set
      {
        RegisterChangedField("Valid");
        ValidField = value;
      }
      get { return ValidField; }
    }

    public string ValidFrom
    {
      set
      {
        RegisterChangedField("ValidFrom");
        ValidFromField = value;
      }
      get { return ValidFromField; }
    }

    public string ValidTo
    {
      set
      {
        RegisterChangedField("ValidTo");
        ValidToField = value;
      }
      get { return ValidToField; }
    }

    public string ValidRemarks
    {
      set
      {
        RegisterChangedField("ValidRemarks");
        ValidRemarksField = value;
      }
      get { return ValidRemarksField; }
    }

    public FrozenType Frozen
    {
      set
      {
        RegisterChangedField("Frozen");
        FrozenField = value;
      }
      get { return FrozenField; }
    }

    public string FrozenFrom
    {
      set
      {
        RegisterChangedField("FrozenFrom");
        FrozenFromField = value;
      }
      get { return FrozenFromField; }
    }

    public string FrozenTo
    {
      set
      {
        RegisterChangedField("FrozenTo");
        FrozenToField = value;
      }
      get { return FrozenToField; }
    }

    public string FrozenRemarks
    {
      set
      {
        RegisterChangedField("FrozenRemarks");
        FrozenRemarksField = value;
      }
      get { return FrozenRemarksField; }
    }

    public string SalesUnit
    {
      set
      {
        RegisterChangedField("SalesUnit");
        SalesUnitField = value;
      }
      get { return SalesUnitField; }
    }

    /// <summary>
    /// Stored as given. A zero or negative value is accepted, because the class performs no
    /// arithmetic with it that a zero could break.
    /// </summary>
    public double SalesItemsPerUnit
    {
      set
      {
        RegisterChangedField("SalesItemsPerUnit");
        SalesItemsPerUnitField = value;
      }
      get { return SalesItemsPerUnitField; }
    }

    public string SalesPackagingUnit
    {
      set
      {
        RegisterChangedField("SalesPackagingUnit");
        SalesPackagingUnitField = value;
      }
      get { return SalesPackagingUnitField; }
    }

    public double SalesQtyPerPackUnit
    {
      set
      {
        RegisterChangedField("SalesQtyPerPackUnit");
        SalesQtyPerPackUnitField = value;
      }
      get { return SalesQtyPerPackUnitField; }
    }

    /// <summary>
    /// Sales dimensions come in pairs: a double measure such as SalesUnitLength and a long unit
    /// code such as SalesLengthUnit. Each half registers under its own name, so setting only the
    /// measure leaves the unit code at its previous value, which is 0 if it was never set.
    /// </summary>
    public double SalesUnitLength
    {
      set
      {
        RegisterChangedField("SalesUnitLength");
        SalesUnitLengthField = value;
      }
      get { return SalesUnitLengthField; }
    }

    public long SalesLengthUnit
    {
      set
      {
        RegisterChangedField("SalesLengthUnit");
        SalesLengthUnitField = value;
      }
      get { return SalesLengthUnitField; }
    }

    public double SalesUnitWidth
    {
      set
      {
        RegisterChangedField("SalesUnitWidth");
        SalesUnitWidthField = value;
      }
      get { return SalesUnitWidthField; }
    }

    public long SalesWidthUnit
    {
      set
      {
        RegisterChangedField("SalesWidthUnit");
        SalesWidthUnitField = value;
      }
      get { return SalesWidthUnitField; }
    }

    public double SalesUnitHeight
    {
      set
      {
        RegisterChangedField("SalesUnitHeight");
        SalesUnitHeightField = value;
      }
      get { return SalesUnitHeightField; }
    }

    public long SalesHeightUnit
    {
      set
      {
        RegisterChangedField("SalesHeightUnit");
        SalesHeightUnitField = value;
      }
      get { return SalesHeightUnitField; }
    }

    public double SalesUnitVolume
    {
      set
      {
        RegisterChangedField("SalesUnitVolume");
        SalesUnitVolumeField = value;
      }
      get { return SalesUnitVolumeField; }
    }

    public long SalesVolumeUnit
    {
      set
      {
        RegisterChangedField("SalesVolumeUnit");
        SalesVolumeUnitField = value;
      }
      get { return SalesVolumeUnitField; }
    }

    public double SalesUnitWeight
    {
      set
      {
        RegisterChangedField("SalesUnitWeight");
        SalesUnitWeightField = value;
      }
      get { return SalesUnitWeightField; }
    }

    public long SalesWeightUnit
    {
      set
      {
        RegisterChangedField("SalesWeightUnit");
        SalesWeightUnitField = value;
      }
      get { return SalesWeightUnitField; }
    }

    /// <summary>
    /// The purchase fields mirror the sales fields but are stored separately. Assigning
    /// PurchaseUnit does not copy into SalesUnit or the reverse.
    /// </summary>
    public string PurchaseUnit
    {
      set
      {
        RegisterChangedField("PurchaseUnit");
        PurchaseUnitField = value;
      }
      get { return PurchaseUnitField; }
    }

    public double PurchaseItemsPerUnit
    {
      set
      {
        RegisterChangedField("PurchaseItemsPerUnit");
        PurchaseItemsPerUnitField = value;
      }
      get { return PurchaseItemsPerUnitField; }
    }

    public string PurchasePackagingUnit
    {
      set
      {
        RegisterChangedField("PurchasePackagingUnit");
        PurchasePackagingUnitField = value;
      }
      get { return PurchasePackagingUnitField; }
    }

    public double PurchaseQtyPerPackUnit
    {
      set
      {
        RegisterChangedField("PurchaseQtyPerPackUnit");
        PurchaseQtyPerPackUnitField = value;
      }
      get { return PurchaseQtyPerPackUnitField; }
    }

    public double PurchaseUnitLength
    {
      set
      {
        RegisterChangedField("PurchaseUnitLength");
        PurchaseUnitLengthField = value;
      }
      get { return PurchaseUnitLengthField; }
    }

    public long PurchaseLengthUnit
    {
      set
      {
        RegisterChangedField("PurchaseLengthUnit");
        PurchaseLengthUnitField = value;
      }
      get { return PurchaseLengthUnitField; }
    }

    public double PurchaseUnitWidth
    {
      set
      {
        RegisterChangedField("PurchaseUnitWidth");
        PurchaseUnitWidthField = value;
      }
      get { return PurchaseUnitWidthField; }
    }

    public long PurchaseWidthUnit
    {
      set
      {
        RegisterChangedField("PurchaseWidthUnit");
        PurchaseWidthUnitField = value;
      }
      get { return PurchaseWidthUnitField; }
    }

    public double PurchaseUnitHeight
    {
      set
      {
        RegisterChangedField("PurchaseUnitHeight");
        PurchaseUnitHeightField = value;
      }
      get { return PurchaseUnitHeightField; }
    }

    public long PurchaseHeightUnit
    {
      set
      {
        RegisterChangedField("PurchaseHeightUnit");
        PurchaseHeightUnitField = value;
      }
      get { return PurchaseHeightUnitField; }
    }

    public double PurchaseUnitVolume
    {
      set
      {
        RegisterChangedField("PurchaseUnitVolume");
        PurchaseUnitVolumeField = value;
      }
      get { return PurchaseUnitVolumeField; }
    }

    public long PurchaseVolumeUnit
    {
      set
      {
        RegisterChangedField("PurchaseVolumeUnit");
        PurchaseVolumeUnitField = value;
      }
      get { return PurchaseVolumeUnitField; }
    }

    public double PurchaseUnitWeight
    {
      set
      {
        RegisterChangedField("PurchaseUnitWeight");
        PurchaseUnitWeightField = value;
      }
      get { return PurchaseUnitWeightField; }
    }

    public long PurchaseWeightUnit
    {
      set
      {
        RegisterChangedField("PurchaseWeightUnit");
        PurchaseWeightUnitField = value;
      }
      get { return PurchaseWeightUnitField; }
    }

    public string PurchaseVATGroup
    {
      set
      {
        RegisterChangedField("PurchaseVATGroup");
        PurchaseVATGroupField = value;
      }
      get { return PurchaseVATGroupField; }
    }

    /// <summary>
    /// SalesFactor1 to SalesFactor4 are four independent doubles. No product or combined quantity
    /// is computed from them here, and an unset factor reads 0.
    /// </summary>
    public double SalesFactor1
    {
      set
      {
        RegisterChangedField("SalesFactor1");
        SalesFactor1Field = value;
      }
      get { return SalesFactor1Field; }
    }

    public double SalesFactor2
    {
      set
      {
        RegisterChangedField("SalesFactor2");
        SalesFactor2Field = value;
      }
      get { return SalesFactor2Field; }
    }

    public double SalesFactor3
    {
      set
      {
        RegisterChangedField("SalesFactor3");
        SalesFactor3Field = value;
      }
      get { return SalesFactor3Field; }
    }

    public double SalesFactor4
    {
      set
      {
        RegisterChangedField("SalesFactor4");
        SalesFactor4Field = value;
      }
      get { return SalesFactor4Field; }
    }

    /// <summary>
    /// The purchase factors are stored independently of the sales factors and of each other, each
    /// under its own registered name.
    /// </summary>
    public double PurchaseFactor1
    {
      set
      {
        RegisterChangedField("PurchaseFactor1");
        PurchaseFactor1Field = value;
      }
      get { return PurchaseFactor1Field; }
    }

    public double PurchaseFactor2
    {
      set
      {
        RegisterChangedField("PurchaseFactor2");
        PurchaseFactor2Field = value;
      }
      get { return PurchaseFactor2Field; }
    }

    public double PurchaseFactor3
    {
      set
      {
        RegisterChangedField("PurchaseFactor3");
        PurchaseFactor3Field = value;
      }
      get { return PurchaseFactor3Field; }
    }

    public double PurchaseFactor4
    {
      set
      {
        RegisterChangedField("PurchaseFactor4");
        PurchaseFactor4Field = value;
      }
      get { return PurchaseFactor4Field; }
    }

    /// <summary>
    /// MovingAveragePrice and AvgStdPrice are separate stored doubles. Setting one does not change
    /// the other, whatever CostAccountingMethod holds.
    /// </summary>
    public double MovingAveragePrice
    {
      set
      {
        RegisterChangedField("MovingAveragePrice");
        MovingAveragePriceField = value;
      }
      get { return MovingAveragePriceField; }
    }

    public string ForeignRevenuesAccount
    {
      set
      {
        RegisterChangedField("ForeignRevenuesAccount");
        ForeignRevenuesAccountField = value;
      }
      get { return ForeignRevenuesAccountField; }
    }

    public string ECRevenuesAccount
    {
      set
      {
        RegisterChangedField("ECRevenuesAccount");
        ECRevenuesAccountField = value;
      }
      get { return ECRevenuesAccountField; }
    }

    public string ForeignExpensesAccount
    {
      set
      {
        RegisterChangedField("ForeignExpensesAccount");
        ForeignExpensesAccountField = value;
      }
      get { return ForeignExpensesAccountField; }
    }

    public string ECExpensesAccount
    {
      set
      {
        RegisterChangedField("ECExpensesAccount");
        ECExpensesAccountField = value;
      }
      get { return ECExpensesAccountField; }
    }

    public double AvgStdPrice
    {
      set
      {
        RegisterChangedField("AvgStdPrice");
        AvgStdPriceField = value;
      }
      get { return AvgStdPriceField; }
    }

    public string DefaultWarehouse
    {
      set
      {
        RegisterChangedField("DefaultWarehouse");
        DefaultWarehouseField = value;
      }
      get { return DefaultWarehouseField; }
    }

    public long ShipType
    {
      set
      {
        RegisterChangedField("ShipType");
        ShipTypeField = value;
      }
      get { return ShipTypeField; }
    }

    public GLMethodType GLMethod
    {
      set
      {
        RegisterChangedField("GLMethod");
        GLMethodField = value;
      }
      get { return GLMethodField; }
    }

    /// <summary>
    /// Because tt_Yes is 0, a caller that wants tt_Yes must still assign it explicitly for
    /// "TaxType" to be registered. Otherwise the value only happens to equal the default.
    /// </summary>
    public TaxTypeType TaxType
    {
      set
      {
        RegisterChangedField("TaxType");
        TaxTypeField = value;
      }
      get { return TaxTypeField; }
    }

    /// <summary>
    /// MaxInventory is stored with no comparison to MinInventory, so a maximum lower than the
    /// minimum is accepted.
    /// </summary>
    public double MaxInventory
    {
      set
      {
        RegisterChangedField("MaxInventory");
        MaxInventoryField = value;
      }
      get { return MaxInventoryField; }
    }

    /// <summary>
    /// Stored as a flag only. Turning it on does not populate ItemWarehouseInfoCollection or check
    /// it.
    /// </summary>
    public ManageStockByWarehouseType ManageStockByWarehouse
    {
      set
      {
        RegisterChangedField("ManageStockByWarehouse");
        ManageStockByWarehouseField = value;
      }
      get { return ManageStockByWarehouseField; }
    }

    /// <summary>
    /// Registers "PurchaseHeightUnit1", a name distinct from "PurchaseHeightUnit". Consumers of the
    /// registered names therefore see the numbered and unnumbered dimensions as separate changes.
    /// </summary>
    public long PurchaseHeightUnit1
    {
      set
      {
        RegisterChangedField("PurchaseHeightUnit1");
        PurchaseHeightUnit1Field = value;
      }
      get { return PurchaseHeightUnit1Field; }
    }

    public double PurchaseUnitHeight1
    {
      set
      {
        RegisterChangedField("PurchaseUnitHeight1");
        PurchaseUnitHeight1Field = value;
      }
      get { return PurchaseUnitHeight1Field; }
    }

    public long PurchaseLengthUnit1
    {
      set
      {
        RegisterChangedField("PurchaseLengthUnit1");
        PurchaseLengthUnit1Field = value;
      }
      get { return PurchaseLengthUnit1Field; }
    }

    public double PurchaseUnitLength1
    {
      set
      {
        RegisterChangedField("PurchaseUnitLength1");
        PurchaseUnitLength1Field = value;
      }
      get { return PurchaseUnitLength1Field; }
    }

    public long PurchaseWeightUnit1
    {
      set
      {
        RegisterChangedField("PurchaseWeightUnit1");
        PurchaseWeightUnit1Field = value;
      }
      get { return PurchaseWeightUnit1Field; }
    }

    public double PurchaseUnitWeight1
    {
      set
      {
        RegisterChangedField("PurchaseUnitWeight1");
        PurchaseUnitWeight1Field = value;
      }
      get { return PurchaseUnitWeight1Field; }
    }

    public long PurchaseWidthUnit1
    {
      set
      {
        RegisterChangedField("PurchaseWidthUnit1");
        PurchaseWidthUnit1Field = value;
      }
      get { return PurchaseWidthUnit1Field; }
    }

    public double PurchaseUnitWidth1
    {
      set
      {
        RegisterChangedField("PurchaseUnitWidth1");
        PurchaseUnitWidth1Field = value;
      }
      get { return PurchaseUnitWidth1Field; }
    }

    /// <summary>
    /// The numbered sales dimension pairs behave like the purchase ones: each half is set and
    /// registered independently of the other half and of the unnumbered field of the same kind.
    /// </summary>
    public long SalesHeightUnit1
    {
      set
      {
        RegisterChangedField("SalesHeightUnit1");
        SalesHeightUnit1Field = value;
      }
      get { return SalesHeightUnit1Field; }
    }

    public double SalesUnitHeight1
    {
      set
      {
        RegisterChangedField("SalesUnitHeight1");
        SalesUnitHeight1Field = value;
      }
      get { return SalesUnitHeight1Field; }
    }

    public long SalesLengthUnit1
    {
      set
      {
        RegisterChangedField("SalesLengthUnit1");
        SalesLengthUnit1Field = value;
      }
      get { return SalesLengthUnit1Field; }
    }

    public double SalesUnitLength1
    {
      set
      {
        RegisterChangedField("SalesUnitLength1");
        SalesUnitLength1Field = value;
      }
      get { return SalesUnitLength1Field; }
    }

    public long SalesWeightUnit1
    {
      set
      {
        RegisterChangedField("SalesWeightUnit1");
        SalesWeightUnit1Field = value;
      }
      get { return SalesWeightUnit1Field; }
    }

    public double SalesUnitWeight1
    {
      set
      {
        RegisterChangedField("SalesUnitWeight1");
        SalesUnitWeight1Field = value;
      }
      get { return SalesUnitWeight1Field; }
    }

    public long SalesWidthUnit1
    {
      set
      {
        RegisterChangedField("SalesWidthUnit1");
        SalesWidthUnit1Field = value;
      }
      get { return SalesWidthUnit1Field; }
    }

    public double SalesUnitWidth1
    {
      set
      {
        RegisterChangedField("SalesUnitWidth1");
        SalesUnitWidth1Field = value;
      }
      get { return SalesUnitWidth1Field; }
    }

    /// <summary>
    /// The serial-number flags are independent of each other and of ManageSerialNumbers. For
    /// example, ForceSelectionOfSerialNumber = tYES is stored even while ManageSerialNumbers is
    /// tNO.
    /// </summary>
    public ForceSelectionOfSerialNumberType ForceSelectionOfSerialNumber
    {
      set
      {
        RegisterChangedField("ForceSelectionOfSerialNumber");
        ForceSelectionOfSerialNumberField = value;
      }
      get { return ForceSelectionOfSerialNumberField; }
    }

    public ManageSerialNumbersOnReleaseOnlyType ManageSerialNumbersOnReleaseOnly
    {
      set
      {
        RegisterChangedField("ManageSerialNumbersOnReleaseOnly");
        ManageSerialNumbersOnReleaseOnlyField = value;
      }
      get { return ManageSerialNumbersOnReleaseOnlyField; }
    }

    public WTLiableType WTLiable
    {
      set
      {
        RegisterChangedField("WTLiable");
        WTLiableField = value;
      }
      get { return WTLiableField; }
    }

    /// <summary>
    /// Assigning a method does not touch AvgStdPrice or MovingAveragePrice. Those must be set
    /// separately if they need to agree with the chosen method.
    /// </summary>
    public CostAccountingMethodType CostAccountingMethod
    {
      set
      {
        RegisterChangedField("CostAccountingMethod");
        CostAccountingMethodField = value;
      }
      get { return CostAccountingMethodField; }
    }

    /// <summary>
    /// The property and the registered name are both exactly "SWW"; nothing maps it to another key.
    /// </summary>
    public string SWW
    {
      set
      {
        RegisterChangedField("SWW");
        SWWField = value;
      }
      get { return SWWField; }
    }

    public string WarrantyTemplate
    {
      set
      {
        RegisterChangedField("WarrantyTemplate");
        WarrantyTemplateField = value;
      }
      get { return WarrantyTemplateField; }
    }

    public IndirectTaxType IndirectTax
    {
      set
      {
        RegisterChangedField("IndirectTax");
        IndirectTaxField = value;
      }
      get { return IndirectTaxField; }
    }

    /// <summary>
    /// ArTaxCode and ApTaxCode are free strings, stored and registered independently of
    /// SalesVATGroup and PurchaseVATGroup.
    /// </summary>
    public string ArTaxCode
    {
      set
      {
        RegisterChangedField("ArTaxCode");
        ArTaxCodeField = value;
      }
      get { return ArTaxCodeField; }
    }

    public string ApTaxCode
    {
      set
      {
        RegisterChangedField("ApTaxCode");
        ApTaxCodeField = value;
      }
      get { return ApTaxCodeField; }
    }

    public string BaseUnitName
    {
      set
      {
        RegisterChangedField("BaseUnitName");
        BaseUnitNameField = value;
      }
      get { return BaseUnitNameField; }
    }

    public string ItemCountryOrg
    {
      set
      {
        RegisterChangedField("ItemCountryOrg");
        ItemCountryOrgField = value;
      }
      get { return ItemCountryOrgField; }
    }

    public IssueMethodType IssueMethod
    {
      set
      {
        RegisterChangedField("IssueMethod");
        IssueMethodField = value;
      }
      get { return IssueMethodField; }
    }

    public SRIAndBatchManageMethodType SRIAndBatchManageMethod
    {
      set
      {
        RegisterChangedField("SRIAndBatchManageMethod");
        SRIAndBatchManageMethodField = value;
      }
      get { return SRIAndBatchManageMethodField; }
    }

    public IsPhantomType IsPhantom
    {
      set
      {
        RegisterChangedField("IsPhantom");
        IsPhantomField = value;
      }
      get { return IsPhantomField; }
    }

    /// <summary>
    /// InventoryUOM is a string, while InventoryUoMEntry is a long entry number. Neither setter
    /// updates the other, so they can disagree.
    /// </summary>
    public string InventoryUOM
    {
      set
      {
        RegisterChangedField("InventoryUOM");
        InventoryUOMField = value;
      }
      get { return InventoryUOMField; }
    }

    /// <summary>
    /// Because bop_MRP is 0, this setter is the only way to record that the planning choice was
    /// made explicitly; an unset item reads the same value.
    /// </summary>
    public PlanningSystemType PlanningSystem
    {
      set
      {
        RegisterChangedField("PlanningSystem");
        PlanningSystemField = value;
      }
      get { return PlanningSystemField; }
    }

    public ProcurementMethodType ProcurementMethod
    {
      set
      {
        RegisterChangedField("ProcurementMethod");
        ProcurementMethodField = value;
      }
      get { return ProcurementMethodField; }
    }

    /// <summary>
    /// OrderIntervals and LeadTime are long, while OrderMultiple and MinOrderQuantity are double.
    /// Fractional multiples such as 2.5 survive as assigned, but interval and lead-time values are
    /// whole numbers.
    /// </summary>
    public long OrderIntervals
    {
      set
      {
        RegisterChangedField("OrderIntervals");
        OrderIntervalsField = value;
      }
      get { return OrderIntervalsField; }
    }

    public double OrderMultiple
    {
      set
      {
        RegisterChangedField("OrderMultiple");
        OrderMultipleField = value;
      }
      get { return OrderMultipleField; }
    }

    public long LeadTime
    {
      set
      {
        RegisterChangedField("LeadTime");
        LeadTimeField = value;
      }
      get { return LeadTimeField; }
    }

    public double MinOrderQuantity
    {
      set
      {
        RegisterChangedField("MinOrderQuantity");
        MinOrderQuantityField = value;
      }
      get { return MinOrderQuantityField; }
    }

    /// <summary>
    /// ItemType and ItemClass are separate settings. For example, ItemType = itLabor alongside
    /// ItemClass = itcMaterial is accepted here.
    /// </summary>
    public ItemTypeType ItemType
    {
      set
      {
        RegisterChangedField("ItemType");
        ItemTypeField = value;
      }
      get { return ItemTypeField; }
    }

    public ItemClassType ItemClass
    {
      set
      {
        RegisterChangedField("ItemClass");
        ItemClassField = value;
      }
      get { return ItemClassField; }
    }

    public long OutgoingServiceCode
    {
      set
      {
        RegisterChangedField("OutgoingServiceCode");
        OutgoingServiceCodeField = value;
      }
      get { return OutgoingServiceCodeField; }
    }

    public long IncomingServiceCode
    {
      set
      {
        RegisterChangedField("IncomingServiceCode");
        IncomingServiceCodeField = value;
      }
      get { return IncomingServiceCodeField; }
    }

    public long ServiceGroup
    {
      set
      {
        RegisterChangedField("ServiceGroup");
        ServiceGroupField = value;
      }
      get { return ServiceGroupField; }
    }

    public long NCMCode
    {
      set
      {
        RegisterChangedField("NCMCode");
        NCMCodeField = value;
      }
      get { return NCMCodeField; }
    }

    /// <summary>
    /// Stores any MaterialTypeType value, including ones outside 0 to 11 if cast from an integer,
    /// and registers "MaterialType" each time.
    /// </summary>
    public MaterialTypeType MaterialType
    {
      set
      {
        RegisterChangedField("MaterialType");
        MaterialTypeField = value;
      }
      get { return MaterialTypeField; }
    }

    public long MaterialGroup
    {
      set
      {
        RegisterChangedField("MaterialGroup");
        MaterialGroupField = value;
      }
      get { return MaterialGroupField; }
    }

    public string ProductSource
    {
      set
      {
        RegisterChangedField("ProductSource");
        ProductSourceField = value;
      }
      get { return ProductSourceField; }
    }

    /// <summary>
    /// Each PropertiesN setter registers its own name, from "Properties1" to "Properties64".
    /// Setting several flags therefore produces one registration per flag.
    /// </summary>
    public Properties1Type Properties1
    {
      set
      {
        RegisterChangedField("Properties1");
        Properties1Field = value;
      }
      get { return Properties1Field; }
    }

    public Properties2Type Properties2
    {
      set
      {
        RegisterChangedField("Properties2");
        Properties2Field = value;
      }
      get { return Properties2Field; }
    }

    public Properties3Type Properties3
    {
      set
      {
        RegisterChangedField("Properties3");
        Properties3Field = value;
      }
      get { return Properties3Field; }
    }

    public Properties4Type Properties4
    {
      set
      {
        RegisterChangedField("Properties4");
        Properties4Field = value;
      }
      get { return Properties4Field; }
    }

    public Properties5Type Properties5
    {
      set
      {
        RegisterChangedField("Properties5");
        Properties5Field = value;
      }
      get { return Properties5Field; }
    }

    public Properties6Type Properties6
    {
      set
      {
        RegisterChangedField("Properties6");
        Properties6Field = value;
      }
      get { return Properties6Field; }
    }

    public Properties7Type Properties7
    {
      set
      {
        RegisterChangedField("Properties7");
        Properties7Field = value;
      }
      get { return Properties7Field; }
    }

    public Properties8Type Properties8
    {
      set
      {
        RegisterChangedField("Properties8");
        Properties8Field = value;
      }
      get { return Properties8Field; }
    }

    public Properties9Type Properties9
    {
      set
      {
        RegisterChangedField("Properties9");
        Properties9Field = value;
      }
      get { return Properties9Field; }
    }

    public Properties10Type Properties10
    {
      set
      {
        RegisterChangedField("Properties10");
        Properties10Field = value;
      }
      get { return Properties10Field; }
    }

    public Properties11Type Properties11
    {
      set
      {
        RegisterChangedField("Properties11");
        Properties11Field = value;
      }
      get { return Properties11Field; }
    }

    public Properties12Type Properties12
    {
      set
      {
        RegisterChangedField("Properties12");
        Properties12Field = value;
      }
      get { return Properties12Field; }
    }

    public Properties13Type Properties13
    {
      set
      {
        RegisterChangedField("Properties13");
        Properties13Field = value;
      }
      get { return Properties13Field; }
    }

    public Properties14Type Properties14
    {
      set
      {
        RegisterChangedField("Properties14");
        Properties14Field = value;
      }
      get { return Properties14Field; }
    }

    public Properties15Type Properties15
    {
      set
      {
        RegisterChangedField("Properties15");
        Properties15Field = value;
      }
      get { return Properties15Field; }
    }

    public Properties16Type Properties16
    {
      set
      {
        RegisterChangedField("Properties16");
        Properties16Field = value;
      }
      get { return Properties16Field; }
    }

    public Properties17Type Properties17
    {
      set
      {
        RegisterChangedField("Properties17");
        Properties17Field = value;
      }
      get { return Properties17Field; }
    }

    public Properties18Type Properties18
    {
      set
      {
        RegisterChangedField("Properties18");
        Properties18Field = value;
      }
      get { return Properties18Field; }
    }

    public Properties19Type Properties19
    {
      set
      {
        RegisterChangedField("Properties19");
        Properties19Field = value;
      }
      get { return Properties19Field; }
    }

    public Properties20Type Properties20
    {
      set
      {
        RegisterChangedField("Properties20");
        Properties20Field = value;
      }
      get { return Properties20Field; }
    }

    public Properties21Type Properties21
    {
      set
      {
        RegisterChangedField("Properties21");
        Properties21Field = value;
      }
      get { return Properties21Field; }
    }

    public Properties22Type Properties22
    {
      set
      {
        RegisterChangedField("Properties22");
        Properties22Field = value;
      }
      get { return Properties22Field; }
    }

    public Properties23Type Properties23
    {
      set
      {
        RegisterChangedField("Properties23");
        Properties23Field = value;
      }
      get { return Properties23Field; }
    }

    public Properties24Type Properties24
    {
      set
      {
        RegisterChangedField("Properties24");
        Properties24Field = value;
      }
      get { return Properties24Field; }
    }

    public Properties25Type Properties25
    {
      set
      {
        RegisterChangedField("Properties25");
        Properties25Field = value;
      }
      get { return Properties25Field; }
    }

    public Properties26Type Properties26
    {
      set
      {
        RegisterChangedField("Properties26");
        Properties26Field = value;
      }
      get { return Properties26Field; }
    }

    public Properties27Type Properties27
    {
      set
      {
        RegisterChangedField("Properties27");
        Properties27Field = value;
      }
      get { return Properties27Field; }
    }

    public Properties28Type Properties28
    {
      set
      {
        RegisterChangedField("Properties28");
        Properties28Field = value;
      }
      get { return Properties28Field; }
    }

    public Properties29Type Properties29
    {
      set
      {
        RegisterChangedField("Properties29");
        Properties29Field = value;
      }
      get { return Properties29Field; }
    }

    public Properties30Type Properties30
    {
      set
      {
        RegisterChangedField("Properties30");
        Properties30Field = value;
      }
      get { return Properties30Field; }
    }

    public Properties31Type Properties31
    {
      set
      {
        RegisterChangedField("Properties31");
        Properties31Field = value;
      }
      get { return Properties31Field; }
    }

    public Properties32Type Properties32
    {
      set
      {
        RegisterChangedField("Properties32");
        Properties32Field = value;
      }
      get { return Properties32Field; }
    }

    /// <summary>
    /// Like its neighbours, Properties33 is independent. Setting it changes no other PropertiesN
    /// field, and the registered name includes its number.
    /// </summary>
    public Properties33Type Properties33
    {
      set
      {
        RegisterChangedField("Properties33");
        Properties33Field = value;
      }
      get { return Properties33Field; }
    }

    public Properties34Type Properties34
    {
      set
      {
        RegisterChangedField("Properties34");
        Properties34Field = value;
      }
      get { return Properties34Field; }
    }

    public Properties35Type Properties35
    {
      set
      {
        RegisterChangedField("Properties35");
        Properties35Field = value;
      }
      get { return Properties35Field; }
    }

    public Properties36Type Properties36
    {
      set
      {
        RegisterChangedField("Properties36");
        Properties36Field = value;
      }
      get { return Properties36Field; }
    }

    public Properties37Type Properties37
    {
      set
      {
        RegisterChangedField("Properties37");
        Properties37Field = value;
      }
      get { return Properties37Field; }
    }

    public Properties38Type Properties38
    {
      set
      {
        RegisterChangedField("Properties38");
        Properties38Field = value;
      }
      get { return Properties38Field; }
    }

    public Properties39Type Properties39
    {
      set
      {
        RegisterChangedField("Properties39");
        Properties39Field = value;
      }
      get { return Properties39Field; }
    }

    public Properties40Type Properties40
    {
      set
      {
        RegisterChangedField("Properties40");
        Properties40Field = value;
      }
      get { return Properties40Field; }
    }

    public Properties41Type Properties41
    {
      set
      {
        RegisterChangedField("Properties41");
        Properties41Field = value;
      }
      get { return Properties41Field; }
    }

    public Properties42Type Properties42
    {
      set
      {
        RegisterChangedField("Properties42");
        Properties42Field = value;
      }
      get { return Properties42Field; }
    }

    public Properties43Type Properties43
    {
      set
      {
        RegisterChangedField("Properties43");
        Properties43Field = value;
      }
      get { return Properties43Field; }
    }

    public Properties44Type Properties44
    {
      set
      {
        RegisterChangedField("Properties44");
        Properties44Field = value;
      }
      get { return Properties44Field; }
    }

    public Properties45Type Properties45
    {
      set
      {
        RegisterChangedField("Properties45");
        Properties45Field = value;
      }
      get { return Properties45Field; }
    }

    public Properties46Type Properties46
    {
      set
      {
        RegisterChangedField("Properties46");
        Properties46Field = value;
      }
      get { return Properties46Field; }
    }

    public Properties47Type Properties47
    {
      set
      {
        RegisterChangedField("Properties47");
        Properties47Field = value;
      }
      get { return Properties47Field; }
    }

    public Properties48Type Properties48
    {
      set
      {
        RegisterChangedField("Properties48");
        Properties48Field = value;
      }
      get { return Properties48Field; }
    }

    public Properties49Type Properties49
    {
      set
      {
        RegisterChangedField("Properties49");
        Properties49Field = value;
      }
      get { return Properties49Field; }
    }

    public Properties50Type Properties50
    {
      set
      {
        RegisterChangedField("Properties50");
        Properties50Field = value;
      }
      get { return Properties50Field; }
    }

    public Properties51Type Properties51
    {
      set
      {
        RegisterChangedField("Properties51");
        Properties51Field = value;
      }
      get { return Properties51Field; }
    }

    public Properties52Type Properties52
    {
      set
      {
        RegisterChangedField("Properties52");
        Properties52Field = value;
      }
      get { return Properties52Field; }
    }

    public Properties53Type Properties53
    {
      set
      {
        RegisterChangedField("Properties53");
        Properties53Field = value;
      }
      get { return Properties53Field; }
    }

    public Properties54Type Properties54
    {
      set
      {
        RegisterChangedField("Properties54");
        Properties54Field = value;
      }
      get { return Properties54Field; }
    }

    public Properties55Type Properties55
    {
      set
      {
        RegisterChangedField("Properties55");
        Properties55Field = value;
      }
      get { return Properties55Field; }
    }

    public Properties56Type Properties56
    {
      set
      {
        RegisterChangedField("Properties56");
        Properties56Field = value;
      }
      get { return Properties56Field; }
    }

    public Properties57Type Properties57
    {
      set
      {
        RegisterChangedField("Properties57");
        Properties57Field = value;
      }
      get { return Properties57Field; }
    }

    public Properties58Type Properties58
    {
      set
      {
        RegisterChangedField("Properties58");
        Properties58Field = value;
      }
      get { return Properties58Field; }
    }

    public Properties59Type Properties59
    {
      set
      {
        RegisterChangedField("Properties59");
        Properties59Field = value;
      }
      get { return Properties59Field; }
    }

    public Properties60Type Properties60
    {
      set
      {
        RegisterChangedField("Properties60");
        Properties60Field = value;
      }
      get { return Properties60Field; }
    }

    public Properties61Type Properties61
    {
      set
      {
        RegisterChangedField("Properties61");
        Properties61Field = value;
      }
      get { return Properties61Field; }
    }

    public Properties62Type Properties62
    {
      set
      {
        RegisterChangedField("Properties62");
        Properties62Field = value;
      }
      get { return Properties62Field; }
    }

    public Properties63Type Properties63
    {
      set
      {
        RegisterChangedField("Properties63");
        Properties63Field = value;
      }
      get { return Properties63Field; }
    }

    /// <summary>
    /// Properties64 is the last of the numbered flags. A flag beyond 64 would need its own field,
    /// enum, property and registered name added in the same pattern.
    /// </summary>
    public Properties64Type Properties64
    {
      set
      {
        RegisterChangedField("Properties64");
        Properties64Field = value;
      }
      get { return Properties64Field; }
    }

    public AutoCreateSerialNumbersOnReleaseType AutoCreateSerialNumbersOnRelease
    {
      set
      {
        RegisterChangedField("AutoCreateSerialNumbersOnRelease");
        AutoCreateSerialNumbersOnReleaseField = value;
      }
      get { return AutoCreateSerialNumbersOnReleaseField; }
    }

    /// <summary>
    /// DNFEntry, FuelID and BeverageCommercialBrandCode are longs that default to 0. The related
    /// Beverage and GTS codes are strings that default to null.
    /// </summary>
    public long DNFEntry
    {
      set
      {
        RegisterChangedField("DNFEntry");
        DNFEntryField = value;
      }
      get { return DNFEntryField; }
    }

    public string GTSItemSpec
    {
      set
      {
        RegisterChangedField("GTSItemSpec");
        GTSItemSpecField = value;
      }
      get { return GTSItemSpecField; }
    }

    public string GTSItemTaxCategory
    {
      set
      {
        RegisterChangedField("GTSItemTaxCategory");
        GTSItemTaxCategoryField = value;
      }
      get { return GTSItemTaxCategoryField; }
    }

    public long FuelID
    {
      set
      {
        RegisterChangedField("FuelID");
        FuelIDField = value;
      }
      get { return FuelIDField; }
    }

    public string BeverageTableCode
    {
      set
      {
        RegisterChangedField("BeverageTableCode");
        BeverageTableCodeField = value;
      }
      get { return BeverageTableCodeField; }
    }

    public string BeverageGroupCode
    {
      set
      {
        RegisterChangedField("BeverageGroupCode");
        BeverageGroupCodeField = value;
      }
      get { return BeverageGroupCodeField; }
    }

    public long BeverageCommercialBrandCode
    {
      set
      {
        RegisterChangedField("BeverageCommercialBrandCode");
        BeverageCommercialBrandCodeField = value;
      }
      get { return BeverageCommercialBrandCodeField; }
    }

    /// <summary>
    /// Series is a plain long. Assigning it does not generate or check ItemCode.
    /// </summary>
    public long Series
    {
      set
      {
        RegisterChangedField("Series");
        SeriesField = value;
      }
      get { return SeriesField; }
    }

    public long ToleranceDays
    {
      set
      {
        RegisterChangedField("ToleranceDays");
        ToleranceDaysField = value;
      }
      get { return ToleranceDaysField; }
    }

    public TypeOfAdvancedRulesType TypeOfAdvancedRules
    {
      set
      {
        RegisterChangedField("TypeOfAdvancedRules");
        TypeOfAdvancedRulesField = value;
      }
      get { return TypeOfAdvancedRulesField; }
    }

    public IssuePrimarilyByType IssuePrimarilyBy
    {
      set
      {
        RegisterChangedField("IssuePrimarilyBy");
        IssuePrimarilyByField = value;
      }
      get { return IssuePrimarilyByField; }
    }

    /// <summary>
    /// Defaults to tNO like the other yes/no flags, so an item allows discounts unless NoDiscounts
    /// is assigned tYES.
    /// </summary>
    public NoDiscountsType NoDiscounts
    {
      set
      {
        RegisterChangedField("NoDiscounts");
        NoDiscountsField = value;
      }
      get { return NoDiscountsField; }
    }

    /// <summary>
    /// The asset fields, such as AssetClass, AssetGroup, InventoryNumber and the others below, are
    /// stored whatever AssetItem holds. Setting them on an item with AssetItem = tNO is not
    /// rejected.
    /// </summary>
    public string AssetClass
    {
      set
      {
        RegisterChangedField("AssetClass");
        AssetClassField = value;
      }
      get { return AssetClassField; }
    }

    public string AssetGroup
    {
      set
      {
        RegisterChangedField("AssetGroup");
        AssetGroupField = value;
      }
      get { return AssetGroupField; }
    }

    public string InventoryNumber
    {
      set
      {
        RegisterChangedField("InventoryNumber");
        InventoryNumberField = value;
      }
      get { return InventoryNumberField; }
    }

    /// <summary>
    /// Technician, Employee and Location are long references that default to 0. Nothing here checks
    /// that they point to existing records.
    /// </summary>
    public long Technician
    {
      set
      {
        RegisterChangedField("Technician");
        TechnicianField = value;
      }
      get { return TechnicianField; }
    }

    public long Employee
    {
      set
      {
        RegisterChangedField("Employee");
        EmployeeField = value;
      }
      get { return EmployeeField; }
    }

    public long Location
    {
      set
      {
        RegisterChangedField("Location");
        LocationField = value;
      }
      get { return LocationField; }
    }

    /// <summary>
    /// Status changes are not restricted. Going from Inactive back to New is stored and registered
    /// like any other assignment.
    /// </summary>
    public AssetStatusType AssetStatus
    {
      set
      {
        RegisterChangedField("AssetStatus");
        AssetStatusField = value;
      }
      get { return AssetStatusField; }
    }

    /// <summary>
    /// Like the other dates, it is stored as text, so any string, including an empty one, is
    /// accepted and registered.
    /// </summary>
    public string CapitalizationDate
    {
      set
      {
        RegisterChangedField("CapitalizationDate");
        CapitalizationDateField = value;
      }
      get { return CapitalizationDateField; }
    }

    public StatisticalAssetType StatisticalAsset
    {
      set
      {
        RegisterChangedField("StatisticalAsset");
        StatisticalAssetField = value;
      }
      get { return StatisticalAssetField; }
    }

    public CessionType Cession
    {
      set
      {
        RegisterChangedField("Cession");
        CessionField = value;
      }
      get { return CessionField; }
    }

    public DeactivateAfterUsefulLifeType DeactivateAfterUsefulLife
    {
      set
      {
        RegisterChangedField("DeactivateAfterUsefulLife");
        DeactivateAfterUsefulLifeField = value;
      }
      get { return DeactivateAfterUsefulLifeField; }
    }

    public ManageByQuantityType ManageByQuantity
    {
      set
      {
        RegisterChangedField("ManageByQuantity");
        ManageByQuantityField = value;
      }
      get { return ManageByQuantityField; }
    }

    /// <summary>
    /// UoMGroupEntry is not cross-checked against InventoryUoMEntry, DefaultSalesUoMEntry or
    /// DefaultPurchasingUoMEntry. Entries from different groups can be stored together.
    /// </summary>
    public long UoMGroupEntry
    {
      set
      {
        RegisterChangedField("UoMGroupEntry");
        UoMGroupEntryField = value;
      }
      get { return UoMGroupEntryField; }
    }

    public long InventoryUoMEntry
    {
      set
      {
        RegisterChangedField("InventoryUoMEntry");
        InventoryUoMEntryField = value;
      }
      get { return InventoryUoMEntryField; }
    }

    public long DefaultSalesUoMEntry
    {
      set
      {
        RegisterChangedField("DefaultSalesUoMEntry");
        DefaultSalesUoMEntryField = value;
      }
      get { return DefaultSalesUoMEntryField; }
    }

    public long DefaultPurchasingUoMEntry
    {
      set
      {
        RegisterChangedField("DefaultPurchasingUoMEntry");
        DefaultPurchasingUoMEntryField = value;
      }
      get { return DefaultPurchasingUoMEntryField; }
    }

    public string DepreciationGroup
    {
      set
      {
        RegisterChangedField("DepreciationGroup");
        DepreciationGroupField = value;
      }
      get { return DepreciationGroupField; }
    }

    public string AssetSerialNumber
    {
      set
      {
        RegisterChangedField("AssetSerialNumber");
        AssetSerialNumberField = value;
      }
      get { return AssetSerialNumberField; }
    }

    /// <summary>
    /// DefaultCountingUnit, CountingItemsPerUnit and DefaultCountingUoMEntry are three independent
    /// values. Assigning one leaves the other two as they were.
    /// </summary>
    public string DefaultCountingUnit
    {
      set
      {
        RegisterChangedField("DefaultCountingUnit");
        DefaultCountingUnitField = value;
      }
      get { return DefaultCountingUnitField; }
    }

    public double CountingItemsPerUnit
    {
      set
      {
        RegisterChangedField("CountingItemsPerUnit");
        CountingItemsPerUnitField = value;
      }
      get { return CountingItemsPerUnitField; }
    }

    public long DefaultCountingUoMEntry
    {
      set
      {
        RegisterChangedField("DefaultCountingUoMEntry");
        DefaultCountingUoMEntryField = value;
      }
      get { return DefaultCountingUoMEntryField; }
    }

    /// <summary>
    /// "ItemPrices" is registered only when this property itself is assigned. Changes made to the
    /// object returned by the getter do not pass through this setter, so they do not register the
    /// name here.
    /// </summary>
    public ItemPrices ItemPrices
    {
      set
      {
        RegisterChangedField("ItemPrices");
        ItemPricesField = value;
      }
      get { return ItemPricesField; }
    }

    /// <summary>
    /// Replacing the whole collection registers "ItemWarehouseInfoCollection" once. Editing entries
    /// of the instance already held does not call RegisterChangedField from this class.
    /// </summary>
    public ItemWarehouseInfoCollection ItemWarehouseInfoCollection
    {
      set
      {
        RegisterChangedField("ItemWarehouseInfoCollection");
        ItemWarehouseInfoCollectionField = value;
      }
      get { return ItemWarehouseInfoCollectionField; }
    }

    public ItemPreferredVendors ItemPreferredVendors
    {
      set
      {
        RegisterChangedField("ItemPreferredVendors");
        ItemPreferredVendorsField = value;
      }
      get { return ItemPreferredVendorsField; }
    }

    public ItemLocalizationInfos ItemLocalizationInfos
    {
      set
      {
        RegisterChangedField("ItemLocalizationInfos");
        ItemLocalizationInfosField = value;
      }
      get { return ItemLocalizationInfosField; }
    }

    public ItemProjects ItemProjects
    {
      set
      {
        RegisterChangedField("ItemProjects");
        ItemProjectsField = value;
      }
      get { return ItemProjectsField; }
    }

    public ItemDistributionRules ItemDistributionRules
    {
      set
      {
        RegisterChangedField("ItemDistributionRules");
        ItemDistributionRulesField = value;
      }
      get { return ItemDistributionRulesField; }
    }

    /// <summary>
    /// Behaves like the other child-member properties: assignment registers the name and stores
    /// what was passed, with no check for null or emptiness.
    /// </summary>
    public ItemAttributeGroups ItemAttributeGroups
    {
      set
      {
        RegisterChangedField("ItemAttributeGroups");
        ItemAttributeGroupsField = value;
      }
      get { return ItemAttributeGroupsField; }
    }

    public ItemDepreciationParameters ItemDepreciationParameters
    {
      set
      {
        RegisterChangedField("ItemDepreciationParameters");
        ItemDepreciationParametersField = value;
      }
      get { return ItemDepreciationParametersField; }
    }

    public ItemPeriodControls ItemPeriodControls
    {
      set
      {
        RegisterChangedField("ItemPeriodControls");
        ItemPeriodControlsField = value;
      }
      get { return ItemPeriodControlsField; }
    }

    /// <summary>
    /// Stored without reference to UoMGroupEntry or the default UoM entries, so the collection and
    /// those numbers can disagree.
    /// </summary>
    public ItemUnitOfMeasurementCollection ItemUnitOfMeasurementCollection
    {
      set
      {
        RegisterChangedField("ItemUnitOfMeasurementCollection");
        ItemUnitOfMeasurementCollectionField = value;
      }
      get { return ItemUnitOfMeasurementCollectionField; }
    }

    public ItemBarCodeCollection ItemBarCodeCollection
    {
      set
      {
        RegisterChangedField("ItemBarCodeCollection");
        ItemBarCodeCollectionField = value;
      }
      get { return ItemBarCodeCollectionField; }
    }

    /// <summary>
    /// The last child member follows the same register-then-store order as every other setter, and
    /// reading it never registers a change.
    /// </summary>
    public ItemIntrastatExtension ItemIntrastatExtension
    {
      set
      {
        RegisterChangedField("ItemIntrastatExtension");
        ItemIntrastatExtensionField = value;
      }
      get { return ItemIntrastatExtensionField; }
    }

    #endregion

  }
}
