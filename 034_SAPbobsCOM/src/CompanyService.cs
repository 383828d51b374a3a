/*
 * Declares the company-level services reached from ICompany.GetCompanyService and the objects they
 * exchange. CompanyService hands out a service by ServiceTypes code and an empty data object by
 * CompanyServiceDataInterfaces code, both as IDispatch objects to be cast; each specific service
 * does the same with its own enum. Blob access takes a BlobParams naming a cell and reads or
 * writes a Blob. Report layouts are fetched by ReportLayoutParams, edited and written back.
 * Extended translations are fetched, added or deleted by ExtendedTranslationParams. Users, SBObob
 * and UserLanguages come from GetBusinessObject instead.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Runtime.InteropServices;

    // The company's services and the data interfaces they take and give: report layouts with their
    // language versions, templates kept as blobs, and extended translations.

    public partial interface ICompany
    {
        /// <summary>
        /// DispIds 17 to 24 continue ICompany from Company.cs; CompanyClass.Services.cs repeats
        /// them with the same numbers.
        /// </summary>
        string LicenseServer { [DispId(17)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(17)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        bool UseTrusted { [DispId(18)] get; [DispId(18)] [param: In] set; }

        /// <summary>
        /// Typed as BoSuppLangs, so only the five codes listed there have names, though C# still
        /// lets any int be cast in.
        /// </summary>
        BoSuppLangs language { [DispId(19)] get; [DispId(19)] [param: In] set; }

        /// <summary>
        /// Read-only; shows whether a transaction opened by StartTransaction is still open before
        /// EndTransaction.
        /// </summary>
        bool InTransaction { [DispId(20)] get; }

        /// <summary>
        /// Changes made after this belong to one transaction until EndTransaction commits or rolls
        /// it back with a BoWfTransOpt value.
        /// </summary>
        [DispId(21)]
        void StartTransaction();

        [DispId(22)]
        void EndTransaction([In] BoWfTransOpt endType);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CompanyService GetCompanyService();

        /// <summary>
        /// The company databases of the server, one row each with the field dbName.
        /// </summary>
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset GetCompanyList();
    }

    /// <summary>
    /// Has no I-prefixed twin and no CoClass; it comes only from GetCompanyService.
    /// </summary>
    [ComImport, Guid("A875A388-A3EE-5EB5-B05A-119FA8C61CB6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface CompanyService
    {
        /// <summary>
        /// Returns the service for a ServiceTypes code as IDispatch: code 1 is cast to
        /// ReportLayoutsService, code 2 to ExtendedTranslationsService.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetBusinessService([In] ServiceTypes serviceCode);

        /// <summary>
        /// Creates an empty data object to fill before GetBlob or SetBlob: csdiBlobParams (1) gives
        /// a BlobParams, csdiBlob (2) a Blob.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDataInterface([In] CompanyServiceDataInterfaces interfaceCode);

        /// <summary>
        /// Reads the cell named by BlobParams once Table, Field and its key segments are set; the
        /// returned Blob's Content holds the data.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Blob GetBlob([In, MarshalAs(UnmanagedType.Interface)] BlobParams pIBlobParams);

        /// <summary>
        /// Writes pIBlob's Content into the cell pIBlobParams names, the reverse of GetBlob with
        /// the same kind of parameters.
        /// </summary>
        [DispId(4)]
        void SetBlob([In, MarshalAs(UnmanagedType.Interface)] BlobParams pIBlobParams, [In, MarshalAs(UnmanagedType.Interface)] Blob pIBlob);
    }

    /// <summary>
    /// Names one cell holding a blob: the table, the field and the key's segments.
    /// </summary>
    [ComImport, Guid("BCDEDFE9-8453-5E80-88F4-F4A8AE5AB4CF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface BlobParams
    {
        string Table { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Field { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only: the segment collection belongs to this BlobParams, so segments are added
        /// through its Add rather than assigned.
        /// </summary>
        BlobTableKeySegments BlobTableKeySegments { [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("B532F19B-2B70-511D-ABE7-331D9AC5B305"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface BlobTableKeySegments
    {
        /// <summary>
        /// Appends an empty segment and returns it; set Name to the key column and Value to its
        /// value as text. A two-column key takes two Add calls.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlobTableKeySegment Add();
    }

    [ComImport, Guid("41DE624D-7072-5673-86BB-5A949ADD1E96"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface BlobTableKeySegment
    {
        string Name { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Value { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// A blob's content, base64-encoded.
    /// </summary>
    [ComImport, Guid("3EBA30B0-9637-5E3F-A201-9699E7C04FA7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Blob
    {
        /// <summary>
        /// Base64 text, so binary data is encoded before SetBlob, e.g. with Convert.ToBase64String,
        /// and decoded after GetBlob.
        /// </summary>
        string Content { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Obtained by casting GetBusinessService(ServiceTypes.ReportLayoutsService); its data objects
    /// come from its own GetDataInterface with ReportLayoutsServiceDataInterfaces codes.
    /// </summary>
    [ComImport, Guid("A6A62682-3746-593F-8863-5013FF9B5D4F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReportLayoutsService
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDataInterface([In] ReportLayoutsServiceDataInterfaces interfaceCode);

        /// <summary>
        /// Fetches the layout that ReportLayoutParams identifies, to be edited and passed back to
        /// UpdatePrinterSettings or UpdateLanguageReport.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportLayout GetReportLayout([In, MarshalAs(UnmanagedType.Interface)] ReportLayoutParams pIReportLayoutParams);

        /// <summary>
        /// Creates a layout from a filled ReportLayout and returns the params identifying the new
        /// one, which GetReportLayout accepts.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportLayoutParams AddReportLayout([In, MarshalAs(UnmanagedType.Interface)] ReportLayout pIReportLayout);

        [DispId(4)]
        void UpdatePrinterSettings([In, MarshalAs(UnmanagedType.Interface)] ReportLayout pIReportLayout);

        /// <summary>
        /// Lists the layouts of the report whose ReportCode is set; walk the result with Count and
        /// Item.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportLayoutsParams GetReportLayoutList([In, MarshalAs(UnmanagedType.Interface)] ReportParams pIReportParams);

        /// <summary>
        /// Stores the layout's language versions (TranslationLines).
        /// </summary>
        [DispId(6)]
        void UpdateLanguageReport([In, MarshalAs(UnmanagedType.Interface)] ReportLayout pIReportLayout);
    }

    [ComImport, Guid("8F29815D-AE00-5DA5-941F-1D94766D1448"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReportParams
    {
        string ReportCode { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("E8050BFC-7955-5D87-9164-755D940C1743"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReportLayoutParams
    {
        string LayoutCode { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string LayoutName { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        ReportLayoutCategoryEnum Category { [DispId(3)] get; [DispId(3)] [param: In] set; }
    }

    /// <summary>
    /// Unlike Fields it has no DefaultMember, so indexing needs an explicit Item call.
    /// </summary>
    [ComImport, Guid("FE4A1FD7-8527-5F6B-BAEB-417AB8662FD4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReportLayoutsParams
    {
        int Count { [DispId(1)] get; }

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportLayoutParams Item([In, MarshalAs(UnmanagedType.Struct)] object index);
    }

    [ComImport, Guid("690D3208-E7F9-52C8-9B5B-BE145AC123BF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReportLayout
    {
        string Name { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string TypeCode { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Author { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        ReportLayoutCategoryEnum Category { [DispId(4)] get; [DispId(4)] [param: In] set; }

        BoOrientationEnum Orientation { [DispId(5)] get; [DispId(5)] [param: In] set; }

        /// <summary>
        /// The paper's name, such as A4 or Letter.
        /// </summary>
        string PaperSize { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only collection owned by the layout; add, change or remove lines on it, then send
        /// the layout to UpdateLanguageReport.
        /// </summary>
        ReportLayout_TranslationLines TranslationLines { [DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("914F0AD9-1C13-54A4-8A88-E7AB0935D5F2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReportLayout_TranslationLines
    {
        int Count { [DispId(1)] get; }

        /// <summary>
        /// index is a VARIANT, so an int position passes here, while Remove below takes only an
        /// int.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportLayout_TranslationLine Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Appends a blank line and returns it for filling in LanguageCode, DocName and the dates.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportLayout_TranslationLine Add();

        [DispId(4)]
        void Remove([In] int index);
    }

    /// <summary>
    /// One language version of a layout; times are HHMMSS numbers.
    /// </summary>
    [ComImport, Guid("61C7CE77-ECEE-55F5-BE66-C6DA2C9767DB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReportLayout_TranslationLine
    {
        int LanguageCode { [DispId(1)] get; [DispId(1)] [param: In] set; }

        string DocName { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        DateTime CreateDate { [DispId(3)] get; [DispId(3)] [param: In] set; }

        /// <summary>
        /// HHMMSS held in a plain int, so a leading zero drops off: 93005 means 09:30:05, and
        /// 143000 means 14:30:00.
        /// </summary>
        int CreateTime { [DispId(4)] get; [DispId(4)] [param: In] set; }

        DateTime UpdateDate { [DispId(5)] get; [DispId(5)] [param: In] set; }

        /// <summary>
        /// Uses the same HHMMSS encoding as CreateTime; the date part lives in UpdateDate.
        /// </summary>
        int UpdateTime { [DispId(6)] get; [DispId(6)] [param: In] set; }
    }

    /// <summary>
    /// Obtained by casting GetBusinessService(ServiceTypes.ExtendedTranslationsService); its params
    /// and translation objects come from its GetDataInterface.
    /// </summary>
    [ComImport, Guid("815CFFCF-129D-5855-8024-FED801CDD099"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ExtendedTranslationsService
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDataInterface([In] ExtendedTranslationsServiceDataInterfaces interfaceCode);

        /// <summary>
        /// Looks up by the Category and ID set in ExtendedTranslationParams; the enum offers only
        /// trcCrystalReport (0).
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExtendedTranslation GetExtendedTranslation([In, MarshalAs(UnmanagedType.Interface)] ExtendedTranslationParams pIExtendedTranslationParams);

        /// <summary>
        /// Stores a whole ExtendedTranslation built from exsTranslation, with its item lines and
        /// their result lines filled in.
        /// </summary>
        [DispId(3)]
        void AddExtendedTranslation([In, MarshalAs(UnmanagedType.Interface)] ExtendedTranslation pIExtendedTranslation);

        /// <summary>
        /// Takes the same params as GetExtendedTranslation, Category plus ID, not the translation
        /// itself.
        /// </summary>
        [DispId(4)]
        void DeleteExtendedTranslation([In, MarshalAs(UnmanagedType.Interface)] ExtendedTranslationParams pIExtendedTranslationParams);
    }

    [ComImport, Guid("4482C1FA-1922-579A-AC12-D71203915269"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ExtendedTranslationParams
    {
        TranslationCategoryEnum Category { [DispId(1)] get; [DispId(1)] [param: In] set; }

        string ID { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// The translations of one object's texts: an item line per text, a result line per language.
    /// </summary>
    [ComImport, Guid("B2E26724-937A-5BCA-BBB5-6D3673486DC9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ExtendedTranslation
    {
        TranslationCategoryEnum Category { [DispId(1)] get; [DispId(1)] [param: In] set; }

        string ID { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string SecondaryID { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only; grow it with Add rather than assigning a new collection.
        /// </summary>
        ExtendedTranslation_ItemLines ExtendedTranslation_ItemLines { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("ABD2BC7B-3F3F-58DA-9C71-BADE1E030060"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ExtendedTranslation_ItemLines
    {
        int Count { [DispId(1)] get; }

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExtendedTranslation_ItemLine Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExtendedTranslation_ItemLine Add();
    }

    [ComImport, Guid("A61E7B24-9547-50FB-9960-A526750023E9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ExtendedTranslation_ItemLine
    {
        string ItemCode { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string ItemType { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string SourceText { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Per-language results for this one text; add one ResultLine per LanguageCode.
        /// </summary>
        ExtendedTranslation_ResultLines ExtendedTranslation_ResultLines { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("32129116-1EEA-5C86-AF9A-9DC015F2BA45"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ExtendedTranslation_ResultLines
    {
        int Count { [DispId(1)] get; }

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExtendedTranslation_ResultLine Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExtendedTranslation_ResultLine Add();
    }

    [ComImport, Guid("35C9677B-84A5-57B1-B6D0-D91A54A1CE9E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ExtendedTranslation_ResultLine
    {
        int LanguageCode { [DispId(1)] get; [DispId(1)] [param: In] set; }

        string TranslatedText { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// A user of the company (GetBusinessObject with oUsers), read by its internal key.
    /// </summary>
    [ComImport, Guid("10B76C81-A4BB-5585-AAB4-D94875395639"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Users
    {
        /// <summary>
        /// Loads the user with this internal key and returns true when found; read UserCode and
        /// Superuser only after a true result.
        /// </summary>
        [DispId(1)]
        bool GetByKey([In] int InternalKey);

        string UserCode { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// tYES (1) marks a superuser, tNO (0) does not.
        /// </summary>
        BoYesNoEnum Superuser { [DispId(3)] get; }
    }

    /// <summary>
    /// The bridge object (GetBusinessObject with BoBridge).
    /// </summary>
    [ComImport, Guid("3CC87128-A274-5C56-8583-8EAEB2151657"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public partial interface SBObob
    {
        /// <summary>
        /// One row whose first field is the user's level of the permission (enumB1PermissionValue).
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset GetSystemPermission([In, MarshalAs(UnmanagedType.BStr)] string UserCode, [In, MarshalAs(UnmanagedType.BStr)] string PermissionID);
    }

    /// <summary>
    /// A language installed in the company (GetBusinessObject with oUserLanguages), read by its
    /// code.
    /// </summary>
    [ComImport, Guid("599EE657-A4B2-58B6-98FE-4AA33C1D04A1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UserLanguages
    {
        /// <summary>
        /// Returns whether a language with that code was found; only then do the two name
        /// properties describe it.
        /// </summary>
        [DispId(1)]
        bool GetByKey([In] int Code);

        string LanguageShortName { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string LanguageFullName { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Codes given to GetBusinessService; each one decides which interface the result is cast to.
    /// </summary>
    [Guid("63B0A9C2-71F0-50BF-8034-A385BAB79E22")]
    public enum ServiceTypes
    {
        ReportLayoutsService = 1,
        ExtendedTranslationsService = 2
    }

    [Guid("EB7F846B-EF91-50B1-BD97-D2B96F3F65AE")]
    public enum CompanyServiceDataInterfaces
    {
        csdiBlobParams = 1,
        csdiBlob = 2
    }

    /// <summary>
    /// rlsdiReportLayout builds a layout for AddReportLayout, rlsdiReportLayoutParams a key for
    /// GetReportLayout, and rlsdiReportParams a ReportCode holder for GetReportLayoutList.
    /// </summary>
    [Guid("BC411B3D-34FE-57CA-BDC8-C33C339CD26C")]
    public enum ReportLayoutsServiceDataInterfaces
    {
        rlsdiReportLayout = 1,
        rlsdiReportLayoutParams = 2,
        rlsdiReportParams = 3
    }

    [Guid("48B218F1-4E64-5693-9D63-23979110D801")]
    public enum ExtendedTranslationsServiceDataInterfaces
    {
        /// <summary>
        /// exsTranslation gives an ExtendedTranslation to add, exsTranslationParams the key for Get
        /// or Delete.
        /// </summary>
        exsTranslation = 1,
        exsTranslationParams = 2
    }

    [Guid("6158D326-AD0F-5D8C-82B6-B6204D9A9C40")]
    public enum ReportLayoutCategoryEnum
    {
        /// <summary>
        /// Values start at 0, so rlcCrystal is also the default of an uninitialised .NET variable
        /// of this type.
        /// </summary>
        rlcCrystal = 0,
        rlcSystem = 1,
        rlcDMS = 2
    }

    [Guid("EF2DFA56-5E71-5E2A-AF21-D4526F7E942E")]
    public enum TranslationCategoryEnum
    {
        trcCrystalReport = 0
    }

    [Guid("7E5F8332-F676-51C6-9BFE-F44DB49D74CE")]
    public enum BoOrientationEnum
    {
        ldo_Portrait = 0,
        ldo_Landscape = 1
    }

    [Guid("105C5EDF-4444-556A-9EF0-338B55D41F3F")]
    public enum BoYesNoEnum
    {
        /// <summary>
        /// Explicit 0 and 1; compare Superuser with tYES rather than casting it to bool.
        /// </summary>
        tNO = 0,
        tYES = 1
    }

    [Guid("B60E35D1-EB00-5FE1-BE02-6563EC16C74F")]
    public enum BoWfTransOpt
    {
        /// <summary>
        /// wf_Commit is 0, the default of a .NET variable of this type, so wf_RollBack has to be
        /// passed explicitly to discard.
        /// </summary>
        wf_Commit = 0,
        wf_RollBack = 1
    }

    /// <summary>
    /// Languages of the company's users and texts; the values are the codes of enumLocalLangToB1Language.
    /// </summary>
    [Guid("5A976C1F-C01A-5BC2-A7DA-48FC01C60C85")]
    public enum BoSuppLangs
    {
        /// <summary>
        /// Values are not in order: Portuguese 19 follows French 22, so never derive a code from a
        /// member's position; cast the stored number instead.
        /// </summary>
        ln_English = 3,
        ln_German = 9,
        ln_French = 22,
        ln_Portuguese = 19,
        ln_Portugues_Br = 29
    }
}
