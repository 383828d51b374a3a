/*
 * Exposes a set of named remote operations as strongly typed C# methods, one thin proxy class per
 * service, each deriving from DIService. Every method does the same thing: it packs its parameters
 * into an object array in declaration order and hands them to the inherited InvokeDiService<T>,
 * along with the service name, the operation name and an integer command code. It then returns
 * whatever T that call yields. The runtime command code is written out a second time beside the
 * matching Command attribute, so the two must be kept equal by hand. In every class with an Add
 * method, the Params type that Add returns is the type Get and Delete or Remove accept, which is
 * how a caller carries a key from one call to the next.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI.DataObject;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Holds a single two-argument operation sent with code 200. Other classes here use 200 for
    /// their single-item lookups, and BusinessPartnersService sends an operation of the same name
    /// under 300.
    /// </summary>
    public class BPOpeningBalanceService : DIService
    {
        /// <summary>
        /// Per-class integer identifier; the values in this document differ from class to class. It
        /// is public, static and not readonly, so an assignment anywhere is seen through every
        /// instance of the class.
        /// </summary>
        public static int SERVICE_CODE = 0x3ea;

        [Command(200)]
        public void CreateOpenBalance(OpenningBalanceAccount OpenningBalanceAccount, BPCodes BPCodes)
        {
            // InvokeDiService receives the two arguments positionally as one object array,
            // OpenningBalanceAccount at index 0 and BPCodes at index 1, so reordering the array
            // changes what sits at each index.
            base.InvokeDiService<object>("BPOpeningBalanceService", "CreateOpenBalance", 200, new object[] { OpenningBalanceAccount, BPCodes });
        }
    }

    /// <summary>
    /// Full add, get, list, update and delete set. The codes are 0xc9 (201) for add, 200 for get,
    /// 0xce (206) for list, 0xca (202) for update and 0xcb (203) for delete, the same pairing most
    /// classes below reuse.
    /// </summary>
    public class BranchesService : DIService
    {
        public static int SERVICE_CODE = 0x76;

        [Command(0xc9)]
        public BranchParams AddBranch(Branch Branch)
        {
            // The type argument BranchParams is both the value returned to the caller and the
            // argument type GetBranch and DeleteBranch take.
            return base.InvokeDiService<BranchParams>("BranchesService", "AddBranch", 0xc9, new object[] { Branch });
        }

        [Command(200)]
        public Branch GetBranch(BranchParams BranchParams)
        {
            return base.InvokeDiService<Branch>("BranchesService", "GetBranch", 200, new object[] { BranchParams });
        }

        [Command(0xce)]
        public BranchesParams GetBranchList()
        {
            // An empty array rather than null is passed when the operation has no inputs; every
            // zero-argument call in this document uses the same form.
            return base.InvokeDiService<BranchesParams>("BranchesService", "GetBranchList", 0xce, new object[0]);
        }

        /// <summary>
        /// Update sends the whole Branch entity, whereas get and delete send only the BranchParams
        /// key.
        /// </summary>
        [Command(0xca)]
        public void UpdateBranch(Branch Branch)
        {
            // The update and delete results are dropped, because these
            // methods return void. Any error can only come out of InvokeDiService itself.
            base.InvokeDiService<object>("BranchesService", "UpdateBranch", 0xca, new object[] { Branch });
        }

        [Command(0xcb)]
        public void DeleteBranch(BranchParams BranchParams)
        {
            // The generic argument is object only because the method returns nothing; the call's
            // result is not read.
            base.InvokeDiService<object>("BranchesService", "DeleteBranch", 0xcb, new object[] { BranchParams });
        }
    }

    /// <summary>
    /// Offers add, get, list and delete but no update method.
    /// </summary>
    public class BrazilBeverageIndexersService : DIService
    {
        /// <summary>
        /// The four single-type Brazil indexer services use the consecutive codes 0x202fbf41 to
        /// 0x202fbf44, in the order String, Numeric, Fuel, Beverage.
        /// </summary>
        public static int SERVICE_CODE = 0x202fbf44;

        [Command(0xc9)]
        public BrazilBeverageIndexerParams Add(BrazilBeverageIndexer BrazilBeverageIndexer)
        {
            return base.InvokeDiService<BrazilBeverageIndexerParams>("BrazilBeverageIndexersService", "Add", 0xc9, new object[] { BrazilBeverageIndexer });
        }

        [Command(200)]
        public BrazilBeverageIndexer Get(BrazilBeverageIndexerParams BrazilBeverageIndexerParams)
        {
            // Returns the full BrazilBeverageIndexer for the key; the key type is the one Add
            // hands back.
            return base.InvokeDiService<BrazilBeverageIndexer>("BrazilBeverageIndexersService", "Get", 200, new object[] { BrazilBeverageIndexerParams });
        }

        [Command(0xce)]
        public BrazilBeverageIndexersParams GetList()
        {
            // Returns the plural BrazilBeverageIndexersParams type, distinct from the singular key
            // type used by Get and Delete.
            return base.InvokeDiService<BrazilBeverageIndexersParams>("BrazilBeverageIndexersService", "GetList", 0xce, new object[0]);
        }

        [Command(0xcb)]
        public void Delete(BrazilBeverageIndexerParams BrazilBeverageIndexerParams)
        {
            base.InvokeDiService<object>("BrazilBeverageIndexersService", "Delete", 0xcb, new object[] { BrazilBeverageIndexerParams });
        }
    }

    /// <summary>
    /// Same shape as BrazilBeverageIndexersService; only the type names and the service string
    /// differ.
    /// </summary>
    public class BrazilFuelIndexersService : DIService
    {
        public static int SERVICE_CODE = 0x202fbf43;

        [Command(0xc9)]
        public BrazilFuelIndexerParams Add(BrazilFuelIndexer BrazilFuelIndexer)
        {
            // Only the string literals and type names separate this call from its twin in
            // BrazilBeverageIndexersService, so all of them must be changed together when the code
            // is copied.
            return base.InvokeDiService<BrazilFuelIndexerParams>("BrazilFuelIndexersService", "Add", 0xc9, new object[] { BrazilFuelIndexer });
        }

        [Command(200)]
        public BrazilFuelIndexer Get(BrazilFuelIndexerParams BrazilFuelIndexerParams)
        {
            return base.InvokeDiService<BrazilFuelIndexer>("BrazilFuelIndexersService", "Get", 200, new object[] { BrazilFuelIndexerParams });
        }

        [Command(0xce)]
        public BrazilFuelIndexersParams GetList()
        {
            // Like the other list calls, this passes code 0xce and an empty argument array.
            return base.InvokeDiService<BrazilFuelIndexersParams>("BrazilFuelIndexersService", "GetList", 0xce, new object[0]);
        }

        [Command(0xcb)]
        public void Delete(BrazilFuelIndexerParams BrazilFuelIndexerParams)
        {
            base.InvokeDiService<object>("BrazilFuelIndexersService", "Delete", 0xcb, new object[] { BrazilFuelIndexerParams });
        }
    }

    /// <summary>
    /// Has no GetList. GetIndexerTypeList takes its place, sent under code 0xd2 (210).
    /// </summary>
    public class BrazilMultiIndexersService : DIService
    {
        public static int SERVICE_CODE = 0x66851e01;

        [Command(0xc9)]
        public BrazilMultiIndexerParams Add(BrazilMultiIndexer BrazilMultiIndexer)
        {
            return base.InvokeDiService<BrazilMultiIndexerParams>("BrazilMultiIndexersService", "Add", 0xc9, new object[] { BrazilMultiIndexer });
        }

        [Command(0xd2)]
        public BrazilMultiIndexersParams GetIndexerTypeList(BrazilMultiIndexerParams BrazilMultiIndexerParams)
        {
            // Unlike GetList, this call needs an input: one BrazilMultiIndexerParams in, the
            // plural BrazilMultiIndexersParams out.
            return base.InvokeDiService<BrazilMultiIndexersParams>("BrazilMultiIndexersService", "GetIndexerTypeList", 0xd2, new object[] { BrazilMultiIndexerParams });
        }

        [Command(200)]
        public BrazilMultiIndexer Get(BrazilMultiIndexerParams BrazilMultiIndexerParams)
        {
            return base.InvokeDiService<BrazilMultiIndexer>("BrazilMultiIndexersService", "Get", 200, new object[] { BrazilMultiIndexerParams });
        }

        [Command(0xcb)]
        public void Delete(BrazilMultiIndexerParams BrazilMultiIndexerParams)
        {
            // Deletion is keyed by the same BrazilMultiIndexerParams that Add returns and Get
            // accepts.
            base.InvokeDiService<object>("BrazilMultiIndexersService", "Delete", 0xcb, new object[] { BrazilMultiIndexerParams });
        }
    }

    /// <summary>
    /// Same operations and codes as BrazilMultiIndexersService, with numeric-indexer types in place
    /// of the multi-indexer ones.
    /// </summary>
    public class BrazilNumericIndexersService : DIService
    {
        public static int SERVICE_CODE = 0x202fbf42;

        [Command(0xc9)]
        public BrazilNumericIndexerParams Add(BrazilNumericIndexer BrazilNumericIndexer)
        {
            return base.InvokeDiService<BrazilNumericIndexerParams>("BrazilNumericIndexersService", "Add", 0xc9, new object[] { BrazilNumericIndexer });
        }

        [Command(0xd2)]
        public BrazilNumericIndexersParams GetIndexerTypeList(BrazilNumericIndexerParams BrazilNumericIndexerParams)
        {
            // The singular Params argument goes in and the plural Params type comes back, matching
            // the Multi and String variants.
            return base.InvokeDiService<BrazilNumericIndexersParams>("BrazilNumericIndexersService", "GetIndexerTypeList", 0xd2, new object[] { BrazilNumericIndexerParams });
        }

        [Command(200)]
        public BrazilNumericIndexer Get(BrazilNumericIndexerParams BrazilNumericIndexerParams)
        {
            return base.InvokeDiService<BrazilNumericIndexer>("BrazilNumericIndexersService", "Get", 200, new object[] { BrazilNumericIndexerParams });
        }

        [Command(0xcb)]
        public void Delete(BrazilNumericIndexerParams BrazilNumericIndexerParams)
        {
            base.InvokeDiService<object>("BrazilNumericIndexersService", "Delete", 0xcb, new object[] { BrazilNumericIndexerParams });
        }
    }

    /// <summary>
    /// The last of the four consecutive Brazil indexer codes, using the same four operations as the
    /// Multi and Numeric classes.
    /// </summary>
    public class BrazilStringIndexersService : DIService
    {
        public static int SERVICE_CODE = 0x202fbf41;

        [Command(0xc9)]
        public BrazilStringIndexerParams Add(BrazilStringIndexer BrazilStringIndexer)
        {
            return base.InvokeDiService<BrazilStringIndexerParams>("BrazilStringIndexersService", "Add", 0xc9, new object[] { BrazilStringIndexer });
        }

        [Command(0xd2)]
        public BrazilStringIndexersParams GetIndexerTypeList(BrazilStringIndexerParams BrazilStringIndexerParams)
        {
            // Sent under 0xd2, the same code the other two GetIndexerTypeList methods use.
            return base.InvokeDiService<BrazilStringIndexersParams>("BrazilStringIndexersService", "GetIndexerTypeList", 0xd2, new object[] { BrazilStringIndexerParams });
        }

        [Command(200)]
        public BrazilStringIndexer Get(BrazilStringIndexerParams BrazilStringIndexerParams)
        {
            return base.InvokeDiService<BrazilStringIndexer>("BrazilStringIndexersService", "Get", 200, new object[] { BrazilStringIndexerParams });
        }

        [Command(0xcb)]
        public void Delete(BrazilStringIndexerParams BrazilStringIndexerParams)
        {
            base.InvokeDiService<object>("BrazilStringIndexersService", "Delete", 0xcb, new object[] { BrazilStringIndexerParams });
        }
    }

    /// <summary>
    /// Add, get, update and remove with no list method; Remove is sent under 0xcb, the code the
    /// other classes give to Delete.
    /// </summary>
    public class BudgetsService : DIService
    {
        public static int SERVICE_CODE = 0x4d;

        [Command(0xc9)]
        public BudgetParams Add(Budget Budget)
        {
            return base.InvokeDiService<BudgetParams>("BudgetsService", "Add", 0xc9, new object[] { Budget });
        }

        [Command(200)]
        public Budget GetByParams(BudgetParams BudgetParams)
        {
            // Named GetByParams rather than Get, but sent under the same code 200 as the Get
            // methods above.
            return base.InvokeDiService<Budget>("BudgetsService", "GetByParams", 200, new object[] { BudgetParams });
        }

        [Command(0xca)]
        public void Update(Budget Budget)
        {
            // Takes the full Budget object and returns nothing, so the caller keeps its own copy
            // of whatever it sent.
            base.InvokeDiService<object>("BudgetsService", "Update", 0xca, new object[] { Budget });
        }

        [Command(0xcb)]
        public void Remove(BudgetParams BudgetParams)
        {
            base.InvokeDiService<object>("BudgetsService", "Remove", 0xcb, new object[] { BudgetParams });
        }
    }

    /// <summary>
    /// Read and update only. This class has no add or delete, so the set of properties is not
    /// changed through it.
    /// </summary>
    public class BusinessPartnerPropertiesService : DIService
    {
        public static int SERVICE_CODE = 0x2c;

        [Command(200)]
        public BusinessPartnerProperty GetBusinessPartnerProperty(BusinessPartnerPropertyParams BusinessPartnerPropertyParams)
        {
            return base.InvokeDiService<BusinessPartnerProperty>("BusinessPartnerPropertiesService", "GetBusinessPartnerProperty", 200, new object[] { BusinessPartnerPropertyParams });
        }

        [Command(0xce)]
        public BusinessPartnerPropertiesParams GetBusinessPartnerPropertyList()
        {
            // Takes no argument and returns the plural BusinessPartnerPropertiesParams type.
            return base.InvokeDiService<BusinessPartnerPropertiesParams>("BusinessPartnerPropertiesService", "GetBusinessPartnerPropertyList", 0xce, new object[0]);
        }

        [Command(0xca)]
        public void UpdateBusinessPartnerProperty(BusinessPartnerProperty BusinessPartnerProperty)
        {
            // Updates one BusinessPartnerProperty under code 0xca; the object passed is usually
            // the one GetBusinessPartnerProperty returned.
            base.InvokeDiService<object>("BusinessPartnerPropertiesService", "UpdateBusinessPartnerProperty", 0xca, new object[] { BusinessPartnerProperty });
        }
    }

    /// <summary>
    /// The business partner proxy has two update paths, Update and UpdateFromXML, plus an
    /// opening-balance operation.
    /// </summary>
    public class BusinessPartnersService : DIService
    {
        /// <summary>
        /// The smallest SERVICE_CODE in this document.
        /// </summary>
        public static int SERVICE_CODE = 2;

        /// <summary>
        /// 0x12c in the attribute equals the decimal 300 passed in the call below. The two are
        /// written in different bases, so compare them by value when editing.
        /// </summary>
        [Command(0x12c)]
        public void CreateOpenBalance(OpenningBalanceAccount OpenningBalanceAccount, BPCodes BPCodes)
        {
            base.InvokeDiService<object>("BusinessPartnersService", "CreateOpenBalance", 300, new object[] { OpenningBalanceAccount, BPCodes });
        }

        [Command(0xc9)]
        public BusinessPartnerParams Add(BusinessPartner BusinessPartner)
        {
            // Returns the BusinessPartnerParams key that GetByParams and Remove take.
            return base.InvokeDiService<BusinessPartnerParams>("BusinessPartnersService", "Add", 0xc9, new object[] { BusinessPartner });
        }

        [Command(200)]
        public BusinessPartner GetByParams(BusinessPartnerParams BusinessPartnerParams)
        {
            return base.InvokeDiService<BusinessPartner>("BusinessPartnersService", "GetByParams", 200, new object[] { BusinessPartnerParams });
        }

        [Command(0xd4)]
        public void UpdateFromXML(BusinessPartner BusinessPartner)
        {
            // Sent under 0xd4 (212), separate from Update's 0xca, although both take the same
            // BusinessPartner argument and return nothing.
            base.InvokeDiService<object>("BusinessPartnersService", "UpdateFromXML", 0xd4, new object[] { BusinessPartner });
        }

        [Command(0xca)]
        public void Update(BusinessPartner BusinessPartner)
        {
            base.InvokeDiService<object>("BusinessPartnersService", "Update", 0xca, new object[] { BusinessPartner });
        }

        [Command(0xcb)]
        public void Remove(BusinessPartnerParams BusinessPartnerParams)
        {
            // Removal is keyed by BusinessPartnerParams, not by the full BusinessPartner entity.
            base.InvokeDiService<object>("BusinessPartnersService", "Remove", 0xcb, new object[] { BusinessPartnerParams });
        }
    }

    /// <summary>
    /// Same four operations as BudgetsService, with GetByParams declared before Add.
    /// </summary>
    public class BusinessPlacesService : DIService
    {
        public static int SERVICE_CODE = 0xf7;

        [Command(200)]
        public BusinessPlace GetByParams(BusinessPlaceParams BusinessPlaceParams)
        {
            return base.InvokeDiService<BusinessPlace>("BusinessPlacesService", "GetByParams", 200, new object[] { BusinessPlaceParams });
        }

        [Command(0xc9)]
        public BusinessPlaceParams Add(BusinessPlace BusinessPlace)
        {
            // The returned BusinessPlaceParams is the key GetByParams and Remove expect.
            return base.InvokeDiService<BusinessPlaceParams>("BusinessPlacesService", "Add", 0xc9, new object[] { BusinessPlace });
        }

        [Command(0xca)]
        public void Update(BusinessPlace BusinessPlace)
        {
            base.InvokeDiService<object>("BusinessPlacesService", "Update", 0xca, new object[] { BusinessPlace });
        }

        [Command(0xcb)]
        public void Remove(BusinessPlaceParams BusinessPlaceParams)
        {
            // Sent under 0xcb, like the other Remove and Delete methods.
            base.InvokeDiService<object>("BusinessPlacesService", "Remove", 0xcb, new object[] { BusinessPlaceParams });
        }
    }

    /// <summary>
    /// The only class here with Cancel (0xcd, 205), alongside Delete (0xcb), plus the usual add,
    /// get, list and update.
    /// </summary>
    public class CampaignsService : DIService
    {
        public static int SERVICE_CODE = 0x4ead9a0c;

        [Command(0xc9)]
        public CampaignParams Add(Campaign Campaign)
        {
            return base.InvokeDiService<CampaignParams>("CampaignsService", "Add", 0xc9, new object[] { Campaign });
        }

        [Command(200)]
        public Campaign Get(CampaignParams CampaignParams)
        {
            return base.InvokeDiService<Campaign>("CampaignsService", "Get", 200, new object[] { CampaignParams });
        }

        [Command(0xce)]
        public CampaignsParams GetList()
        {
            // Sent under list code 0xce with an empty argument array, returning the plural
            // CampaignsParams.
            return base.InvokeDiService<CampaignsParams>("CampaignsService", "GetList", 0xce, new object[0]);
        }

        [Command(0xca)]
        public void Update(Campaign Campaign)
        {
            base.InvokeDiService<object>("CampaignsService", "Update", 0xca, new object[] { Campaign });
        }

        [Command(0xcb)]
        public void Delete(CampaignParams CampaignParams)
        {
            base.InvokeDiService<object>("CampaignsService", "Delete", 0xcb, new object[] { CampaignParams });
        }

        [Command(0xcd)]
        public void Cancel(CampaignParams CampaignParams)
        {
            // Takes the same CampaignParams key as Delete; only the operation name and the code
            // 0xcd tell the two calls apart.
            base.InvokeDiService<object>("CampaignsService", "Cancel", 0xcd, new object[] { CampaignParams });
        }
    }

    /// <summary>
    /// The method names repeat the entity name, as in AddCashDiscount, but the codes follow the
    /// same add, get, list, update and delete pairing.
    /// </summary>
    public class CashDiscountsService : DIService
    {
        public static int SERVICE_CODE = 0x85;

        [Command(0xc9)]
        public CashDiscountParams AddCashDiscount(CashDiscount CashDiscount)
        {
            // The CashDiscountParams returned here is the argument GetCashDiscount and
            // DeleteCashDiscount take.
            return base.InvokeDiService<CashDiscountParams>("CashDiscountsService", "AddCashDiscount", 0xc9, new object[] { CashDiscount });
        }

        [Command(200)]
        public CashDiscount GetCashDiscount(CashDiscountParams CashDiscountParams)
        {
            return base.InvokeDiService<CashDiscount>("CashDiscountsService", "GetCashDiscount", 200, new object[] { CashDiscountParams });
        }

        [Command(0xce)]
        public CashDiscountsParams GetCashDiscountList()
        {
            // No filter argument: the call sends an empty array and returns the plural
            // CashDiscountsParams.
            return base.InvokeDiService<CashDiscountsParams>("CashDiscountsService", "GetCashDiscountList", 0xce, new object[0]);
        }

        [Command(0xca)]
        public void UpdateCashDiscount(CashDiscount CashDiscount)
        {
            base.InvokeDiService<object>("CashDiscountsService", "UpdateCashDiscount", 0xca, new object[] { CashDiscount });
        }

        [Command(0xcb)]
        public void DeleteCashDiscount(CashDiscountParams CashDiscountParams)
        {
            base.InvokeDiService<object>("CashDiscountsService", "DeleteCashDiscount", 0xcb, new object[] { CashDiscountParams });
        }
    }

    /// <summary>
    /// Read-only pair: one lookup by key and one list, with no way to add or change items through
    /// this class.
    /// </summary>
    public class CashFlowLineItemsService : DIService
    {
        public static int SERVICE_CODE = 0xf2;

        [Command(200)]
        public CashFlowLineItem GetCashFlowLineItem(CashFlowLineItemParams CashFlowLineItemParams)
        {
            // Sent under code 200 with a CashFlowLineItemParams key.
            return base.InvokeDiService<CashFlowLineItem>("CashFlowLineItemsService", "GetCashFlowLineItem", 200, new object[] { CashFlowLineItemParams });
        }

        [Command(0xce)]
        public CashFlowLineItemsParams GetCashFlowLineItemList()
        {
            // Sent under list code 0xce.
            return base.InvokeDiService<CashFlowLineItemsParams>("CashFlowLineItemsService", "GetCashFlowLineItemList", 0xce, new object[0]);
        }
    }

    /// <summary>
    /// Its list method returns CertificateSeriesParamsCollection rather than a plural Params name;
    /// the other operations follow the usual pattern.
    /// </summary>
    public class CertificateSeriesService : DIService
    {
        public static int SERVICE_CODE = 0x9896cb;

        [Command(0xc9)]
        public CertificateSeriesParams AddCertificateSeries(CertificateSeries CertificateSeries)
        {
            // Returns the CertificateSeriesParams key used by GetCertificateSeries and
            // DeleteCertificateSeries.
            return base.InvokeDiService<CertificateSeriesParams>("CertificateSeriesService", "AddCertificateSeries", 0xc9, new object[] { CertificateSeries });
        }

        [Command(200)]
        public CertificateSeries GetCertificateSeries(CertificateSeriesParams CertificateSeriesParams)
        {
            return base.InvokeDiService<CertificateSeries>("CertificateSeriesService", "GetCertificateSeries", 200, new object[] { CertificateSeriesParams });
        }

        [Command(0xce)]
        public CertificateSeriesParamsCollection GetCertificateSeriesList()
        {
            // The collection type here is the only list return type in this document not named
            // with a plural Params.
            return base.InvokeDiService<CertificateSeriesParamsCollection>("CertificateSeriesService", "GetCertificateSeriesList", 0xce, new object[0]);
        }

        [Command(0xca)]
        public void UpdateCertificateSeries(CertificateSeries CertificateSeries)
        {
            // Sends the whole CertificateSeries under code 0xca.
            base.InvokeDiService<object>("CertificateSeriesService", "UpdateCertificateSeries", 0xca, new object[] { CertificateSeries });
        }

        [Command(0xcb)]
        public void DeleteCertificateSeries(CertificateSeriesParams CertificateSeriesParams)
        {
            base.InvokeDiService<object>("CertificateSeriesService", "DeleteCertificateSeries", 0xcb, new object[] { CertificateSeriesParams });
        }
    }

    /// <summary>
    /// Two query operations under codes 0xcf (207) and 0xd0 (208). In each, the input Params type
    /// differs from the Params type returned.
    /// </summary>
    public class ChangeLogsService : DIService
    {
        public static int SERVICE_CODE = 0x7bfa480;

        [Command(0xcf)]
        public ChangeLogsParams GetChangeLog(GetChangeLogParams GetChangeLogParams)
        {
            // A GetChangeLogParams request goes in and a ChangeLogsParams result comes back.
            return base.InvokeDiService<ChangeLogsParams>("ChangeLogsService", "GetChangeLog", 0xcf, new object[] { GetChangeLogParams });
        }

        [Command(0xd0)]
        public ChangeLogDifferencesParams GetChangeLogDifferences(ShowDifferenceParams ShowDifferenceParams)
        {
            // A ShowDifferenceParams request goes in and ChangeLogDifferencesParams comes back.
            return base.InvokeDiService<ChangeLogDifferencesParams>("ChangeLogsService", "GetChangeLogDifferences", 0xd0, new object[] { ShowDifferenceParams });
        }
    }

    /// <summary>
    /// Read-only: one lookup by key and one list.
    /// </summary>
    public class CheckLinesService : DIService
    {
        public static int SERVICE_CODE = 0x1b;

        [Command(200)]
        public CheckLine GetCheckLine(CheckLineParams CheckLineParams)
        {
            // Sent under code 200 with a CheckLineParams key, like the other single-item lookups.
            return base.InvokeDiService<CheckLine>("CheckLinesService", "GetCheckLine", 200, new object[] { CheckLineParams });
        }

        [Command(0xce)]
        public CheckLinesParams GetValidCheckLineList()
        {
            // Although the name says Valid, this call takes no filter argument and is sent under
            // the same 0xce list code as the other list methods.
            return base.InvokeDiService<CheckLinesParams>("CheckLinesService", "GetValidCheckLineList", 0xce, new object[0]);
        }
    }
}
