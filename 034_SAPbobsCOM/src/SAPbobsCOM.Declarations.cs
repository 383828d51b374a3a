/*
 * Declares bare COM type identities in three blocks: dual, dispatchable interfaces; interfaces
 * that each derive from one I-prefixed interface; and enumerations. None declares a member, so
 * each type gives a caller only a name and an interface identifier. Casting a COM object to one of
 * these interfaces makes the runtime call QueryInterface with that type's GUID, and nothing beyond
 * that cast is callable yet. Where an interface in the second block repeats its base's GUID, both
 * names resolve to the same identifier and answer together. Each block keeps its names in ordinal,
 * case-sensitive order.
 */
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
    // Interfaces and enumerations that the interop's declarations name and no file of it holds.
    // They carry no members until a caller uses one.

    [ComImport, Guid("7D72F958-2B79-5C9B-A560-1960B438CD43"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AccrualType
    {
    }

    /// <summary>
    /// Each declaration in this first block uses three attributes. ComImport marks the interface as
    /// one that a COM object implements. Guid supplies the identifier the runtime passes to
    /// QueryInterface. TypeLibType records the FDual and FDispatchable type-library flags. With no
    /// InterfaceType attribute the runtime treats the interface as dual. Casting a COM object to
    /// AccrualTypeParams succeeds only if the object answers this GUID; otherwise the cast throws
    /// InvalidCastException, and the as operator yields null instead.
    /// </summary>
    [ComImport, Guid("86F162C1-210D-5516-A9AD-E80EF7FBCC47"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AccrualTypeParams
    {
    }

    /// <summary>
    /// Like AccrualType and AccrualTypeParams, ApprovalStage has no I-prefixed twin, and nothing in
    /// the second block derives from it, so callers reach its identifier only through this name.
    /// IApprovalStageParams, IApprovalStages and the rest of that run carry other GUIDs, so an
    /// object that answers one of them says nothing about this one.
    /// </summary>
    [ComImport, Guid("FCE3EED8-E8BE-5EA9-A425-229AA5D92DE9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ApprovalStage
    {
    }

    /// <summary>
    /// CallArgument is unrelated to ICallArguments and CallArguments further on, which share a
    /// different GUID. The singular and plural names are not aliases, so a cast to one shows
    /// nothing about the other.
    /// </summary>
    [ComImport, Guid("26B4051E-93F0-5876-B8FF-4BEA0AECA23D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface CallArgument
    {
    }

    /// <summary>
    /// The cycle-count names split across six identifiers: this one and the Params,
    /// ParamsCollection, Setup, SetupCollection and Service interfaces below. No interface in this
    /// block derives from another, so code that needs several of them from one COM object casts
    /// once for each.
    /// </summary>
    [ComImport, Guid("42A28D34-A458-53EC-A0A7-145E1A3F6027"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface CycleCountDetermination
    {
    }

    /// <summary>
    /// DefaultElectronicSeriesParams shares only a name stem with ElectronicSeriesParams. Their
    /// GUIDs differ, and each cast is checked on its own.
    /// </summary>
    [ComImport, Guid("F06C0336-FE27-59BB-BEFA-22F3C2DBEEF1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DefaultElectronicSeriesParams
    {
    }

    /// <summary>
    /// DistributionRule is the only member of its family in this block. DistributionRuleLine,
    /// DistributionRuleParams and DistributionRulesParams in the second block derive from other
    /// bases with other GUIDs, so none of them can be assigned to a DistributionRule variable
    /// without a cast.
    /// </summary>
    [ComImport, Guid("27D63074-6707-5C55-BAAC-577D64C4C643"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DistributionRule
    {
    }

    /// <summary>
    /// Names are matched case-sensitively, so ECMActionStatusData and the EcmAction types in the
    /// second block are unrelated identifiers. Ordinal sorting puts ECM ahead of Electronic because
    /// uppercase C (0x43) comes before lowercase l (0x6C).
    /// </summary>
    [ComImport, Guid("6A4762BC-239D-54C7-9EA7-83950E2BB549"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ECMActionStatusData
    {
    }

    /// <summary>
    /// ElectronicSeries, ElectronicSeriesParams and DefaultElectronicSeriesParams carry three
    /// different GUIDs. A COM object that answers one of them need not answer the others.
    /// </summary>
    [ComImport, Guid("21BF04A1-237E-54BC-90BD-B3E57491B7E9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ElectronicSeries
    {
    }

    [ComImport, Guid("BBE21BD9-2F74-51A2-A250-506F05EF3E48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ElectronicSeriesParams
    {
    }

    /// <summary>
    /// EmployeeRoleSetup stands apart from IEmployeeRoleSetupParams and from
    /// IEmployeeRolesSetupService, which spells Roles in the plural. References must use each
    /// spelling exactly as written, because the compiler resolves names character for character.
    /// </summary>
    [ComImport, Guid("41F4CD5B-5292-530D-BC87-63AA09789003"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface EmployeeRoleSetup
    {
    }

    /// <summary>
    /// Once members are added to a dual interface such as FinancialYear, their declaration order
    /// fixes their vtable slots. IUnknown takes slots 0 to 2 and IDispatch takes slots 3 to 6, so
    /// the first declared member lands in slot 7 and the second in slot 8. Swapping the two sends
    /// each call to the other COM method.
    /// </summary>
    [ComImport, Guid("EE66FEAD-4C6A-5705-A785-C7C49282411D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface FinancialYear
    {
    }

    /// <summary>
    /// Nothing here ties FixedAssetValuesParamsCollection to FixedAssetValuesParams beyond their
    /// names. Each has its own GUID and needs its own cast from a COM object.
    /// </summary>
    [ComImport, Guid("52FAD201-AA99-554A-AC30-8A33BB5367AD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface FixedAssetValuesParams
    {
    }

    [ComImport, Guid("BE6E27C4-CA9C-5194-8166-6517ADED1286"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface FixedAssetValuesParamsCollection
    {
    }

    /// <summary>
    /// IAccrualTypes opens the I-prefixed run of this block. Its GUID reappears on AccrualTypes in
    /// the second block, which derives from it. Casts to either name therefore ask the COM object
    /// for the same identifier, and both succeed or both fail.
    /// </summary>
    [ComImport, Guid("D241DCA7-1747-5DD1-A2E3-9906792EE582"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAccrualTypes
    {
    }

    /// <summary>
    /// IAccrualTypesParams shares its GUID with AccrualTypesParams below. The earlier
    /// AccrualTypeParams, with singular Type, has a different GUID and is related to neither.
    /// </summary>
    [ComImport, Guid("B1A4EDAD-13FF-5337-8AB9-1234B21B7DA1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAccrualTypesParams
    {
    }

    /// <summary>
    /// IAccrualTypesService shares its GUID with AccrualTypesService. Type.GUID reads the Guid
    /// attribute, so both types report the same value there, and any lookup keyed on that property
    /// would map the two to one entry.
    /// </summary>
    [ComImport, Guid("F1A4286F-4976-5522-872A-217698405FB9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAccrualTypesService
    {
    }

    [ComImport, Guid("7C12E0C7-FFEF-5DA5-8868-3AE9FD2F9712"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcctSegmnt_Categories
    {
    }

    [ComImport, Guid("1288956A-3D25-5E0F-9595-EBC7F29AADDB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivitiesParams
    {
    }

    [ComImport, Guid("5BDA0CE4-FD5A-5F65-A19E-A04F2CFEB6FA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivitiesService
    {
    }

    /// <summary>
    /// Activity derives from IActivity under the same GUID. The runtime lays out a ComImport
    /// interface's vtable from that interface's own declarations only. If Activity later gained
    /// members while IActivity had some, Activity's would start at slot 7 unless IActivity's
    /// members were redeclared ahead of them, in the same order.
    /// </summary>
    [ComImport, Guid("3D135270-8688-5534-8B74-A528CB5BB186"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivity
    {
    }

    /// <summary>
    /// IActivityCheckIn and IActivityCheckInCollection have separate identifiers. An object
    /// obtained as one is not known to answer the other until a cast succeeds.
    /// </summary>
    [ComImport, Guid("F524496C-9FA3-5450-9E27-6AF3965E6BFE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivityCheckIn
    {
    }

    [ComImport, Guid("D9BB28E8-62D6-5626-BDAA-D835BF4E57D3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivityCheckInCollection
    {
    }

    /// <summary>
    /// IActivityInstanceParams, IActivityInstancesListParams and IActivityInstancesParams differ
    /// only by a plural s and a List infix, and they carry three GUIDs. A cast to the wrong one
    /// still compiles, because casting an object to an interface always does; it fails only at run
    /// time.
    /// </summary>
    [ComImport, Guid("44472C12-FBE0-5D22-8931-2B139CBF104F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivityInstanceParams
    {
    }

    [ComImport, Guid("97CB7321-E9D6-5909-BEC4-D44F5DF477F6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivityInstancesListParams
    {
    }

    [ComImport, Guid("16ECA923-40D8-5380-8796-7CFDBBFF27A9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivityInstancesParams
    {
    }

    /// <summary>
    /// IActivityLocations is paired with ActivityLocations below under one GUID. As with every
    /// interface here, holding a reference gives nothing to call, only proof that the object
    /// answered this identifier.
    /// </summary>
    [ComImport, Guid("2E24C3B2-D821-5198-835E-C75BA0151AD7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivityLocations
    {
    }

    [ComImport, Guid("64C8013D-5733-50AF-B986-EE2E08CD3775"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivityParams
    {
    }

    /// <summary>
    /// IActivityStatus is mirrored by ActivityStatus. Assigning an ActivityStatus reference to an
    /// IActivityStatus variable needs no runtime check, because it is plain interface inheritance.
    /// </summary>
    [ComImport, Guid("A0392DE0-EC84-5E0B-ADF2-2A8DAAE5D2C5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivityStatus
    {
    }

    [ComImport, Guid("8DF36D4A-149B-58F4-A15F-861639FBF0D4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IActivityTypes
    {
    }

    /// <summary>
    /// IAdditionalExpenses is paired with AdditionalExpenses under one GUID. On the same COM
    /// object, the checks obj is IAdditionalExpenses and obj is AdditionalExpenses both ask for
    /// that identifier and give the same answer.
    /// </summary>
    [ComImport, Guid("84A257D6-BBB8-548F-A936-D40CA1995B08"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdditionalExpenses
    {
    }

    [ComImport, Guid("8BA2EB1A-CAB4-5A13-B360-E6BA5D1B0CD2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdminInfo
    {
    }

    /// <summary>
    /// IAdvancedGLAccountParams and IAdvancedGLAccountReturnParams differ only by the Return infix.
    /// Each has its own GUID and its own partner in the second block.
    /// </summary>
    [ComImport, Guid("159A2ED2-A65C-5801-8890-9C267E127BDC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvancedGLAccountParams
    {
    }

    [ComImport, Guid("B0D995EC-C826-50F3-BF90-1DCA7BC9A401"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvancedGLAccountReturnParams
    {
    }

    /// <summary>
    /// IAlertManagement and IAlertManagementDocument are separate identifiers, and each is mirrored
    /// below. Reaching the document interface from an alert object still takes its own cast.
    /// </summary>
    [ComImport, Guid("905DE201-C2AE-5DE0-B11C-3B190005B07C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAlertManagement
    {
    }

    [ComImport, Guid("BAC38AB4-2F15-57B3-8DDD-5D810360B6E5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAlertManagementDocument
    {
    }

    /// <summary>
    /// IApprovalStageParams, IApprovalStages, IApprovalStagesParams and IApprovalStagesService each
    /// have a partner below with a matching GUID. ApprovalStage, at the top of this block, has
    /// none.
    /// </summary>
    [ComImport, Guid("C9B3FB01-84D2-59B6-9215-233039D7ECE8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApprovalStageParams
    {
    }

    [ComImport, Guid("67B71310-5CF9-5A89-B600-6EAC92539552"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApprovalStages
    {
    }

    [ComImport, Guid("B7F3D892-CD50-532A-AD89-9ACAC1CA6E20"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApprovalStagesParams
    {
    }

    [ComImport, Guid("BA783FC1-0DA8-51CB-B3DA-86930C49407F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApprovalStagesService
    {
    }

    /// <summary>
    /// The approval-template run in this block covers IApprovalTemplate and its Document,
    /// Documents, Params and Queries interfaces. ApprovalTemplateQuery, Stage, Term, User and
    /// ApprovalTemplatesParams in the second block carry GUIDs found nowhere in this block, so they
    /// share no identifier with anything declared here.
    /// </summary>
    [ComImport, Guid("57879126-6544-5943-8F7D-1C4AE5DDB208"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApprovalTemplate
    {
    }

    [ComImport, Guid("C7F75572-3BCA-5A3C-BEE8-A386B4E57F98"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApprovalTemplateDocument
    {
    }

    [ComImport, Guid("07B04C07-4C8C-5B20-BC49-372B36B0C5A1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApprovalTemplateDocuments
    {
    }

    [ComImport, Guid("9C5DFC5B-CA4C-5529-82DA-12C559191A51"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApprovalTemplateParams
    {
    }

    /// <summary>
    /// IApprovalTemplateQueries, plural, matches ApprovalTemplateQueries below. The singular
    /// ApprovalTemplateQuery there has a different base and GUID, so a Queries object is not known
    /// to answer Query.
    /// </summary>
    [ComImport, Guid("80BF643F-7ECB-5802-B3DD-E2542791D0F6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApprovalTemplateQueries
    {
    }

    /// <summary>
    /// IBOELine starts ten BOE interfaces, five for lines and five for portfolios, each mirrored
    /// below under an identical GUID. The BOE prefix stands as written.
    /// </summary>
    [ComImport, Guid("DB16E8DF-7134-5F5D-A140-ABEFB747A233"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOELine
    {
    }

    [ComImport, Guid("FACDD9F3-DB3E-562D-A0A4-E211AF9B85ED"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOELineParams
    {
    }

    [ComImport, Guid("040DFFA9-6BCD-5822-9466-C4A2A597281C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOELines
    {
    }

    [ComImport, Guid("F4485B3D-2974-543E-9D01-B853C9156C68"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOELinesParams
    {
    }

    /// <summary>
    /// IBOELinesService has no members, so a reference to it gives nothing to call yet. A
    /// successful cast only proves that the COM object answers this identifier.
    /// </summary>
    [ComImport, Guid("D722CAA9-3B17-5D34-ABCF-3778623E0A0E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOELinesService
    {
    }

    /// <summary>
    /// IBOEPortfolio, IBOEPortfolioParams, IBOEPortfolios, IBOEPortfoliosParams and
    /// IBOEPortfoliosService form the portfolio half of the BOE run. None derives from another, so
    /// the singular and plural forms need separate casts.
    /// </summary>
    [ComImport, Guid("1F331F99-C5A5-59A1-A51A-83555BA76A4D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOEPortfolio
    {
    }

    [ComImport, Guid("63E468B9-974E-549D-8FB2-4272BA6B86E8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOEPortfolioParams
    {
    }

    [ComImport, Guid("40D3655E-4254-5603-9EBF-5F91AD79D208"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOEPortfolios
    {
    }

    [ComImport, Guid("9D4CCD68-EDD5-56D7-9BD0-B4A979017BA0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOEPortfoliosParams
    {
    }

    [ComImport, Guid("87C75BE5-5C65-588D-97CC-837379118BD0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBOEPortfoliosService
    {
    }

    /// <summary>
    /// IBPAccountReceivablePayble is spelled as written, and BPAccountReceivablePayble below
    /// repeats that spelling under the same GUID. Every reference must match it exactly, since the
    /// compiler compares names character by character.
    /// </summary>
    [ComImport, Guid("F6F437EE-3690-5D67-A593-DFC33F8394C6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBPAccountReceivablePayble
    {
    }

    /// <summary>
    /// IBPAddresses is paired with BPAddresses under one GUID. The BP prefix stands as written.
    /// </summary>
    [ComImport, Guid("B39B5BF2-8093-50C8-931D-E848C2BE49AC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBPAddresses
    {
    }

    /// <summary>
    /// ICallArguments carries a GUID unrelated to CallArgument at the top of the block. Only
    /// CallArguments below shares it.
    /// </summary>
    [ComImport, Guid("9EEF5AD6-5A2C-5154-91B5-3483F6B5C846"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICallArguments
    {
    }

    /// <summary>
    /// ICallMessage, ICallMessageArgument, ICallMessageArguments and ICallMessages form four
    /// identifiers, each with a mirror below. Their argument types are unrelated to CallArgument
    /// and ICallArguments.
    /// </summary>
    [ComImport, Guid("19A34388-AA20-5316-801B-FEFA2852136A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICallMessage
    {
    }

    [ComImport, Guid("1CAA38F3-3C6E-5D36-9DF6-A7B9A2CDF0CD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICallMessageArgument
    {
    }

    [ComImport, Guid("A51DE61F-A794-5859-81B9-68DC15BE9859"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICallMessageArguments
    {
    }

    [ComImport, Guid("A1481EFE-B2E7-5317-8A5A-914E00CE85A8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICallMessages
    {
    }

    /// <summary>
    /// The campaign run has fourteen interfaces in this block, covering business partners, items,
    /// partners, response types, params and a service. All fourteen are mirrored in the second
    /// block with matching GUIDs.
    /// </summary>
    [ComImport, Guid("2C7AD841-6A96-56EE-A9A3-752AB9D268C4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaign
    {
    }

    /// <summary>
    /// ICampaignBusinessPartner and ICampaignPartner are separate identifiers despite their
    /// overlapping names. A COM object that answers one is not thereby known to answer the other.
    /// </summary>
    [ComImport, Guid("6FBA0EBA-EB1F-5A55-AD60-C04F249A721F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignBusinessPartner
    {
    }

    [ComImport, Guid("973DA5FC-C6FF-509B-AEA8-5069DD61D481"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignBusinessPartners
    {
    }

    [ComImport, Guid("42A58604-BCE8-5D54-8D07-A6F6B91617CB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignItem
    {
    }

    [ComImport, Guid("74E81122-2ADD-508F-8086-DA9A6B91658B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignItems
    {
    }

    /// <summary>
    /// ICampaignParams and ICampaignsParams differ by one plural s and carry different GUIDs.
    /// Choosing between them matters only at run time, when the cast is checked.
    /// </summary>
    [ComImport, Guid("E02D83F0-9E32-536C-ADFE-E85F0D9F2ED7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignParams
    {
    }

    [ComImport, Guid("07027F97-38EF-5332-8FAD-0663EE4E9DC8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignPartner
    {
    }

    [ComImport, Guid("7E96BB61-52DF-56EF-9A4C-AC1604E6EEC7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignPartners
    {
    }

    [ComImport, Guid("190C9052-A2C7-50B3-8763-46A2AFA2109C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignResponseType
    {
    }

    /// <summary>
    /// ICampaignResponseTypeParams and its ParamsCollection are separate identifiers. The
    /// collection type does not derive from the element type, so one cannot stand in for the other.
    /// </summary>
    [ComImport, Guid("5DFAB623-B13A-5BA2-9E77-9D5894E67121"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignResponseTypeParams
    {
    }

    [ComImport, Guid("DF61B05B-8CF4-504F-9173-59DD23A3F4DA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignResponseTypeParamsCollection
    {
    }

    [ComImport, Guid("20992FAB-6329-57E7-83AB-137CD13AAAF7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignResponseTypeService
    {
    }

    [ComImport, Guid("BEED5619-7A38-5D28-AD2F-593422CB567C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignsParams
    {
    }

    [ComImport, Guid("A3E6108D-6B35-5764-B14B-2B0C1F3EA8C4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICampaignsService
    {
    }

    /// <summary>
    /// ICancelCheckRowParams is mirrored by CancelCheckRowParams below. It is the only
    /// Cancel-prefixed name in either block.
    /// </summary>
    [ComImport, Guid("F5252096-2D51-584A-B4FC-622927ED49A3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICancelCheckRowParams
    {
    }

    /// <summary>
    /// ICashDiscount pairs with CashDiscount under one GUID. Neither declares members, so the pair
    /// adds only a second name for the same identifier.
    /// </summary>
    [ComImport, Guid("58C118D0-3165-52E7-B608-5572A9D7A351"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICashDiscount
    {
    }

    /// <summary>
    /// ICycleCountDeterminationParams starts the five I-prefixed cycle-count interfaces, all
    /// mirrored below. The singular CycleCountDetermination near the top of this block has no
    /// mirror.
    /// </summary>
    [ComImport, Guid("D9457618-A261-5070-A628-CFC62F865297"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICycleCountDeterminationParams
    {
    }

    [ComImport, Guid("5129A94F-26F0-5BEF-AFC2-6CBF8E8FD367"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICycleCountDeterminationParamsCollection
    {
    }

    [ComImport, Guid("BF4BEC55-FC7F-5745-BE8C-BCE134C45DBA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICycleCountDeterminationSetup
    {
    }

    [ComImport, Guid("E6A91A85-BFE6-5748-AC0B-AAE60AD8E8D9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICycleCountDeterminationSetupCollection
    {
    }

    /// <summary>
    /// ICycleCountDeterminationsService uses the plural Determinations, unlike its four siblings.
    /// References must use that exact form.
    /// </summary>
    [ComImport, Guid("AC31818C-4283-58C5-AD04-F966A2EFF237"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICycleCountDeterminationsService
    {
    }

    /// <summary>
    /// IDNFCodeSetup sorts ahead of IDashboardPackageImportParams because the block is in ordinal
    /// order, where uppercase N (0x4E) precedes lowercase a (0x61). The DNF prefix stands as
    /// written.
    /// </summary>
    [ComImport, Guid("E76B6E1A-56F0-5E2D-A5B2-97942917F0EC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDNFCodeSetup
    {
    }

    [ComImport, Guid("D4FBD4F3-E4F0-5EC4-A149-7DB1C5BC8D99"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDNFCodeSetupParams
    {
    }

    [ComImport, Guid("80C31078-B2AF-5084-9287-48540FEB9A11"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDNFCodeSetupParamsCollection
    {
    }

    [ComImport, Guid("2B53362C-3FED-5F43-ACA0-2747EC9D61C5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDNFCodeSetupService
    {
    }

    /// <summary>
    /// IDashboardPackageImportParams is mirrored by DashboardPackageImportParams below under the
    /// same GUID.
    /// </summary>
    [ComImport, Guid("E2DB96B5-C0B7-5CB6-A7F2-CD59D409C3A4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDashboardPackageImportParams
    {
    }

    /// <summary>
    /// IEmployeeRoleSetupParams and its ParamsCollection use the singular Role, while
    /// IEmployeeRolesInfo and IEmployeeRolesSetupService use Roles. All four are mirrored below
    /// with matching GUIDs.
    /// </summary>
    [ComImport, Guid("2A3AF64A-0B31-54C6-B3EC-D5CC12656553"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeRoleSetupParams
    {
    }

    [ComImport, Guid("76694825-C951-5891-9D67-828E70F26ABA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeRoleSetupParamsCollection
    {
    }

    [ComImport, Guid("C78BB728-960A-5A79-813E-7E6B9CC7F271"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeRolesInfo
    {
    }

    [ComImport, Guid("C2396D28-147F-599A-8CC2-5CCED509DFD1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeRolesSetupService
    {
    }

    /// <summary>
    /// IEmployeeSavingsPaymentInfo is paired with EmployeeSavingsPaymentInfo under one GUID.
    /// </summary>
    [ComImport, Guid("51C47B62-A901-52AD-B299-015ADC2753C9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeSavingsPaymentInfo
    {
    }

    /// <summary>
    /// IEmployeeStatus, IEmployeeStatusParams, IEmployeeStatusParamsCollection and
    /// IEmployeeStatusService are four identifiers, each mirrored below. A status object is not
    /// known to answer the service identifier until a cast succeeds.
    /// </summary>
    [ComImport, Guid("F4491213-E7EC-5578-B4FE-5E28713B8538"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeStatus
    {
    }

    [ComImport, Guid("02A0DE28-A309-5F52-ADB3-665B0EFADF9E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeStatusParams
    {
    }

    [ComImport, Guid("28FED1F3-D22C-51C9-B03C-D17986738DE0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeStatusParamsCollection
    {
    }

    [ComImport, Guid("9381E12A-0CE6-513C-89A6-022C63B17DB6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeStatusService
    {
    }

    /// <summary>
    /// IEmployeeTransfer and IEmployeeTransferDetail are independent types whose partners below
    /// repeat their GUIDs. The detail type does not derive from the transfer type.
    /// </summary>
    [ComImport, Guid("9E775A57-9AD4-5FF1-8FCA-8B24F3CC0ADC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeTransfer
    {
    }

    [ComImport, Guid("A69E1379-9FD2-58DE-9C21-D9184521EF3F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEmployeeTransferDetail
    {
    }

    /// <summary>
    /// IGetChangeLogParams keeps the verb Get in its name. GetChangeLogParams below shares its
    /// GUID.
    /// </summary>
    [ComImport, Guid("E0B05131-62D5-569F-84D6-415226A9C69B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGetChangeLogParams
    {
    }

    /// <summary>
    /// Six GovPayCode interfaces follow, including both the singular Authority and the plural
    /// Authorities, and a service spelled GovPayCodes. Each has a mirror below with the same GUID.
    /// </summary>
    [ComImport, Guid("C7838B1A-B8C7-553D-BED2-2521210072C8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGovPayCode
    {
    }

    [ComImport, Guid("2603E48B-CDCE-5B6F-9116-6E995EB7EBAB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGovPayCodeAuthorities
    {
    }

    [ComImport, Guid("5A48A437-471B-5717-A115-C16EE94BE020"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGovPayCodeAuthority
    {
    }

    [ComImport, Guid("46E42F7E-36F9-5C86-8B0B-F7D05B5B575D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGovPayCodeParams
    {
    }

    [ComImport, Guid("DA39F5DF-9145-5443-B1CF-914584A36915"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGovPayCodeParamsCollection
    {
    }

    [ComImport, Guid("4FAB9E94-2B14-55F1-B276-B6C13FD2339C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGovPayCodesService
    {
    }

    /// <summary>
    /// IHouseBankAccounts is paired with HouseBankAccounts under one GUID.
    /// </summary>
    [ComImport, Guid("186A0403-81E4-554B-81EF-193BB2EFE510"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IHouseBankAccounts
    {
    }

    /// <summary>
    /// ILegalData begins six legal-data interfaces: data, detail, detail collection, params, params
    /// collection and service. All six are mirrored below with matching GUIDs.
    /// </summary>
    [ComImport, Guid("F2FC2299-B755-5589-A942-25E726226797"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILegalData
    {
    }

    [ComImport, Guid("645187F6-1E12-5649-BC1A-469974A2C494"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILegalDataDetail
    {
    }

    [ComImport, Guid("FFA8E4DC-B2E8-547B-81FF-67D6CB649E92"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILegalDataDetailCollection
    {
    }

    [ComImport, Guid("19AE16EA-D476-53A1-9976-B395D18DB535"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILegalDataParams
    {
    }

    [ComImport, Guid("70027F12-E7F9-52CC-A1CF-B4C7A9C0007D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILegalDataParamsCollection
    {
    }

    [ComImport, Guid("FD9A9F4E-4624-54DC-8426-537E976DE32B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILegalDataService
    {
    }

    /// <summary>
    /// ILengthMeasures, ILocalEra and IManufacturers stand alone in this block, and each has a
    /// single mirror below.
    /// </summary>
    [ComImport, Guid("4A49957A-E722-545F-829F-B225C2B1D7AD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILengthMeasures
    {
    }

    [ComImport, Guid("22D16C54-F069-5939-A206-E68E9B579877"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILocalEra
    {
    }

    [ComImport, Guid("52F59B7E-38DD-5D17-9352-C11723D24DEB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IManufacturers
    {
    }

    /// <summary>
    /// IMaterialGroup and IMaterialGroupParams are separate identifiers. Their partners below
    /// repeat each GUID.
    /// </summary>
    [ComImport, Guid("08B652CB-8D75-52F0-B81D-0DA8EA83CEEF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMaterialGroup
    {
    }

    [ComImport, Guid("6A56B781-8D76-5C1B-98E6-5991D1DFA7CF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMaterialGroupParams
    {
    }

    /// <summary>
    /// INotaFiscalUsage stands as written and is mirrored by NotaFiscalUsage under the same GUID.
    /// </summary>
    [ComImport, Guid("7CFE55FA-F8CC-5401-A629-C3114E5828C5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INotaFiscalUsage
    {
    }

    /// <summary>
    /// IOccurenceCode, its Params and its ParamsCollection spell Occurence with one r, while
    /// IOccurrenceCodesService spells it with two. Each mirror below repeats its base's spelling,
    /// so references must match the exact form.
    /// </summary>
    [ComImport, Guid("035FCF03-AA61-59A8-8B95-AE16A81ECDB8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOccurenceCode
    {
    }

    [ComImport, Guid("CF11F32C-77B0-5853-B2A0-E508FB1E8626"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOccurenceCodeParams
    {
    }

    [ComImport, Guid("1B8F5698-209A-59DC-9ACB-A425E50D64C8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOccurenceCodeParamsCollection
    {
    }

    [ComImport, Guid("E39FF2EF-5981-51D2-A33D-69CB210B4F5C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOccurrenceCodesService
    {
    }

    /// <summary>
    /// IOpenningBalanceAccount is spelled as written and repeated on OpenningBalanceAccount below
    /// under the same GUID. It is unrelated to InventoryOpeningBalance at the end of this block,
    /// which spells Opening differently and has its own GUID.
    /// </summary>
    [ComImport, Guid("356CD090-974C-5ABE-9221-46FA2C51EC2F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOpenningBalanceAccount
    {
    }

    /// <summary>
    /// IOriginalItem and IOriginalItemParams are separate identifiers, each mirrored below.
    /// </summary>
    [ComImport, Guid("8133475A-B77C-5BC9-AA35-161BD828E6F7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOriginalItem
    {
    }

    [ComImport, Guid("1C967D70-AF9F-5E50-8CB0-E34421805BC1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOriginalItemParams
    {
    }

    /// <summary>
    /// Three prefixes follow, each kept as written: IPMC_, IPMS_ and IPM_. In ordinal order the
    /// underscore (0x5F) sorts after C (0x43) and S (0x53), which is why every IPM_ name comes
    /// after the IPMC_ and IPMS_ runs.
    /// </summary>
    [ComImport, Guid("C3A5E6B8-194C-5CD7-AF03-15540F25B2D9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_ActivityCollection
    {
    }

    [ComImport, Guid("E6A38B19-F807-51A0-B17C-4F03F40567F9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_ActivityData
    {
    }

    [ComImport, Guid("7946ABC8-1C7D-523E-82EB-57633CED2CA9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_AreaCollection
    {
    }

    [ComImport, Guid("6212A366-5F69-5F51-B53E-60A2883A4B9A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_AreaData
    {
    }

    [ComImport, Guid("D8977882-A38C-50C2-9601-E013F560D84C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_PriorityCollection
    {
    }

    [ComImport, Guid("4E5C9EEB-B9A9-5A00-BEBA-304901E3532C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_PriorityData
    {
    }

    [ComImport, Guid("70FC811E-8359-5CAC-87AB-EFC0B8D3C75C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_StageTypeCollection
    {
    }

    [ComImport, Guid("CB1BA1E2-F7C2-564A-82DB-D2583C05A662"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_StageTypeData
    {
    }

    /// <summary>
    /// IPMC_SubprojectTypeData uses the singular Type, while IPMC_SubprojectTypesCollection uses
    /// Types. Both are mirrored below under their own GUIDs.
    /// </summary>
    [ComImport, Guid("EE6C0912-3788-5BCA-8354-1DDBE5AF79A3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_SubprojectTypeData
    {
    }

    [ComImport, Guid("5819EFA0-C051-5C6F-A382-41933B109DD7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_SubprojectTypesCollection
    {
    }

    /// <summary>
    /// IPMC_TaskCollection and IPMC_TaskData close the IPMC_ run. As with the other collection and
    /// data pairs, neither derives from the other.
    /// </summary>
    [ComImport, Guid("F269600B-6AD0-5AA5-9DAA-F7B66F0ED613"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_TaskCollection
    {
    }

    [ComImport, Guid("00CD1133-0E3B-58B5-B907-A1777CBE7149"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMC_TaskData
    {
    }

    /// <summary>
    /// The IPMS_ run in this block has seven interfaces, each mirrored below. The second block also
    /// declares more PMS_ types, among them PMS_OpenIssuesCollection and the stage and work-order
    /// types, whose GUIDs match nothing in this block.
    /// </summary>
    [ComImport, Guid("90B308FF-25A3-5A75-B20E-37F943344C6A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMS_ActivitiesCollection
    {
    }

    [ComImport, Guid("CA2B4261-312C-5F02-A553-4ABA92D92EFE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMS_ActivityData
    {
    }

    /// <summary>
    /// IPMS_DocAttachement and IPMS_DocAttachements keep their spelling as written, and their
    /// mirrors below repeat it.
    /// </summary>
    [ComImport, Guid("86B30413-7949-53C1-9866-3AE22718115C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMS_DocAttachement
    {
    }

    [ComImport, Guid("B26AA6CE-72E3-59CA-BEED-0FB12E91B251"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMS_DocAttachements
    {
    }

    [ComImport, Guid("AADDFF41-0F61-58D6-87C4-15566E9F40F0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMS_DocumentData
    {
    }

    [ComImport, Guid("A406AA34-7F2F-5794-BF58-A2B06DC1AE03"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMS_DocumentsCollection
    {
    }

    [ComImport, Guid("D1DF235B-54EB-53BD-8548-7B78B65620B7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPMS_OpenIssueData
    {
    }

    /// <summary>
    /// The IPM_ run has thirteen interfaces, from IPM_DocumentData to
    /// IPM_SubprojectDocumentsCollection, and each is mirrored below with the same GUID.
    /// </summary>
    [ComImport, Guid("E3448790-E361-545F-AA3D-FDF26B5A669A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_DocumentData
    {
    }

    [ComImport, Guid("0704AA96-F8BE-5192-A81E-EB6B17D1168E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_DocumentsCollection
    {
    }

    [ComImport, Guid("ACAEC305-19C1-5888-A9F9-690FA992EC80"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_OpenIssueData
    {
    }

    [ComImport, Guid("75CF6B8B-E621-5AA1-AE4B-45B80DB65112"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_OpenIssuesCollection
    {
    }

    /// <summary>
    /// IPM_ProjectDocumentData and IPM_ProjectDocumentParams are separate identifiers. A params
    /// object does not answer the data identifier unless the COM object happens to implement both.
    /// </summary>
    [ComImport, Guid("FFBA3065-0F3D-5C9A-91C7-DB68EBA1B1C8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_ProjectDocumentData
    {
    }

    [ComImport, Guid("89E25EFF-5E31-5022-8305-8502421821FD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_ProjectDocumentParams
    {
    }

    /// <summary>
    /// IPM_StageAttachement and IPM_StageAttachements are spelled as written and mirrored below.
    /// </summary>
    [ComImport, Guid("3B10AF3E-6F3E-539F-AA43-3D65ECE94035"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_StageAttachement
    {
    }

    [ComImport, Guid("E99FEA41-8071-5D49-B05B-F65B048ECFF2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_StageAttachements
    {
    }

    [ComImport, Guid("EC4A0287-4109-58A4-B3F2-7724A84DF324"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_StageData
    {
    }

    [ComImport, Guid("29B78A6E-7E5B-5C86-A815-2D5240BD3204"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_StagesCollection
    {
    }

    /// <summary>
    /// IPM_SubprojectDocumentData, its Params and its DocumentsCollection end the I-prefixed
    /// project run. All three GUIDs reappear in the second block.
    /// </summary>
    [ComImport, Guid("3E9424B3-398D-5456-AB62-7045362A8364"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_SubprojectDocumentData
    {
    }

    [ComImport, Guid("20AF9709-5F4A-5B9E-9948-8FBAD34AE9D0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_SubprojectDocumentParams
    {
    }

    [ComImport, Guid("D4F67990-717C-510B-9A84-8864515EA4AE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPM_SubprojectDocumentsCollection
    {
    }

    /// <summary>
    /// IPartnersSetupsParams and IPartnersSetupsService use Setups, while PartnersSetup and
    /// PartnersSetupParams near the end of this block use the singular. The four carry four
    /// different GUIDs.
    /// </summary>
    [ComImport, Guid("32B0D548-85F6-5B38-A9C4-DE4DDEADA635"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPartnersSetupsParams
    {
    }

    [ComImport, Guid("05D56672-0272-5F99-B805-226B66865C25"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPartnersSetupsService
    {
    }

    /// <summary>
    /// IPathAdmin is paired with PathAdmin under one GUID.
    /// </summary>
    [ComImport, Guid("1D26D813-5678-5F70-AE41-F3EB21727232"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPathAdmin
    {
    }

    /// <summary>
    /// IPaymentAmountParams and its collection, IPaymentBPCode, and the four payment-block
    /// interfaces that follow are all mirrored below with matching GUIDs.
    /// </summary>
    [ComImport, Guid("9C858328-E5AC-5002-9507-4A7A6AAD6709"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPaymentAmountParams
    {
    }

    [ComImport, Guid("0427ABAD-1892-5214-8A70-D49CD6AA1E1C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPaymentAmountParamsCollection
    {
    }

    [ComImport, Guid("C89DCF2E-6BAB-5D7D-9072-621136F22394"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPaymentBPCode
    {
    }

    /// <summary>
    /// IPaymentBlock, IPaymentBlockParams, IPaymentBlocksParams and IPaymentBlocksService alternate
    /// between singular and plural Block. Each form is its own identifier.
    /// </summary>
    [ComImport, Guid("C222E5F4-00F8-53A1-B83B-2C88161E3FBF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPaymentBlock
    {
    }

    [ComImport, Guid("195B3AEE-A1E6-5066-B19D-D7DB86BBE254"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPaymentBlockParams
    {
    }

    [ComImport, Guid("24E6882D-707A-55F6-9633-24CF1078E2E4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPaymentBlocksParams
    {
    }

    [ComImport, Guid("A73BF8E5-3234-58B5-9DB3-B79F71182F2B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPaymentBlocksService
    {
    }

    /// <summary>
    /// ISeriesParams and ISeriesService are mirrored below. Series and SeriesCollection near the
    /// end of this block carry GUIDs of their own and are not their bases.
    /// </summary>
    [ComImport, Guid("D411C8F5-4D39-5722-BC6F-88B97229B26A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISeriesParams
    {
    }

    [ComImport, Guid("1BB4D66B-0D85-506E-BD59-C282D2603D6C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISeriesService
    {
    }

    /// <summary>
    /// Seventeen ServiceCall interfaces follow, covering activities, expenses, origins, problem
    /// subtypes, solutions, statuses and types. Each is mirrored in the second block with the same
    /// GUID.
    /// </summary>
    [ComImport, Guid("2965C845-534C-5BB9-B85E-3CA7194495FF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallActivities
    {
    }

    [ComImport, Guid("E5969600-F54B-5F15-9029-97CD01BE0EEF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallInventoryExpenses
    {
    }

    [ComImport, Guid("7EA63690-03C5-52BD-8E8A-14B90FA95E04"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallOrigin
    {
    }

    [ComImport, Guid("8D94974A-3569-5BE4-829E-47BE2C46EFBE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallOriginParams
    {
    }

    [ComImport, Guid("9EAD576B-E2B6-5DC5-9D48-29580EF56C95"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallOriginParamsCollection
    {
    }

    /// <summary>
    /// IServiceCallOriginsService uses the plural Origins, unlike IServiceCallOrigin and its Params
    /// types. References must match each form.
    /// </summary>
    [ComImport, Guid("74B823C1-54C5-50CE-AF65-BD2028A272D0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallOriginsService
    {
    }

    [ComImport, Guid("A67AA0C5-A982-5FAE-861A-24FF982BA2CC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallProblemSubType
    {
    }

    /// <summary>
    /// IServiceCallSolutionStatusParamsCollection and IServiceCallSolutionStatusService are
    /// mirrored below. ServiceCallSolutionStatus and ServiceCallSolutionStatusParams near the end
    /// of this block are separate, unprefixed interfaces with other GUIDs.
    /// </summary>
    [ComImport, Guid("687B52E3-AD6C-5D87-9F11-7260DEB1370E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallSolutionStatusParamsCollection
    {
    }

    [ComImport, Guid("C37FC997-9367-5290-BB11-B380BF091FA9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallSolutionStatusService
    {
    }

    [ComImport, Guid("3502123E-4EB0-538C-A27F-1E6B9E703F1C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallSolutions
    {
    }

    /// <summary>
    /// IServiceCallStatus, its Params, its ParamsCollection and its Service are four identifiers
    /// that share a name stem but no inheritance.
    /// </summary>
    [ComImport, Guid("44B8CFD7-416B-502D-A6CF-4EB88F814C61"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallStatus
    {
    }

    [ComImport, Guid("3709EE1D-0045-523B-B34C-67E5FCE3C25A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallStatusParams
    {
    }

    [ComImport, Guid("B675DFDC-C977-5348-B290-ED7A6AF2CB7E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallStatusParamsCollection
    {
    }

    [ComImport, Guid("DC6EE16F-D45A-5876-A579-D93170F01DCE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallStatusService
    {
    }

    /// <summary>
    /// IServiceCallType, IServiceCallTypeParams and IServiceCallTypeParamsCollection end the
    /// ServiceCall run. Their partners below repeat each GUID.
    /// </summary>
    [ComImport, Guid("378E4A2D-494D-5782-9304-B8E310BB94AB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallType
    {
    }

    [ComImport, Guid("35F12B31-073C-5E6C-9918-8DE42C293CA7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallTypeParams
    {
    }

    [ComImport, Guid("4F54B65A-B0F1-5797-B2C0-CB11BC194A30"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServiceCallTypeParamsCollection
    {
    }

    /// <summary>
    /// ITaxCodeDeterminationTCDValues is mirrored by TaxCodeDeterminationTCDValues below. The TCD
    /// infix stands as written. The singular TaxCodeDeterminationTCDValue in the second block has a
    /// different base and GUID.
    /// </summary>
    [ComImport, Guid("AB88E562-BE1D-5753-9AEE-238C268D37E4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITaxCodeDeterminationTCDValues
    {
    }

    /// <summary>
    /// ITaxCodeDeterminationsParams and ITaxCodeDeterminationsService use the plural
    /// Determinations. TaxCodeDeterminationParams in the second block, singular, derives from
    /// another base with another GUID.
    /// </summary>
    [ComImport, Guid("80F8FD7D-5435-5A43-8895-5663CF89E4FD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITaxCodeDeterminationsParams
    {
    }

    [ComImport, Guid("5B6F91C3-D475-5401-ACA6-DC95B15EC022"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITaxCodeDeterminationsService
    {
    }

    /// <summary>
    /// ITaxCodeDeterminationsTCDParams and TaxCodeDeterminationTCDParams in the second block differ
    /// by one s and have different GUIDs. Only TaxCodeDeterminationsTCDParams shares this one.
    /// </summary>
    [ComImport, Guid("98985D8B-535D-59FC-A12B-5052AEF5FBBA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITaxCodeDeterminationsTCDParams
    {
    }

    [ComImport, Guid("6136427B-7664-5C8A-ABC0-8CDD1F861F5D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITaxCodeDeterminationsTCDService
    {
    }

    /// <summary>
    /// ITaxDefinitions is paired with TaxDefinitions under one GUID.
    /// </summary>
    [ComImport, Guid("5F3C0A99-0B18-5C4C-B73C-3816AB081827"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITaxDefinitions
    {
    }

    /// <summary>
    /// ITaxInvoiceReport, its Line and its LineCollection are three identifiers, each mirrored
    /// below. The collection does not derive from the line type.
    /// </summary>
    [ComImport, Guid("F6C4B331-BA04-5F73-AE53-D247A12E1648"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITaxInvoiceReport
    {
    }

    [ComImport, Guid("4A15FD7A-AB65-5266-9ADB-FB2FBA0F97AA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITaxInvoiceReportLine
    {
    }

    [ComImport, Guid("E10D971D-E1AF-53CA-9887-3F76CC767662"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITaxInvoiceReportLineCollection
    {
    }

    /// <summary>
    /// Twelve WTD interfaces follow, covering BP, code, effective date, freight, item and value
    /// range, most with a collection partner. Each is mirrored below with the same GUID, and the
    /// WTD prefix stands as written.
    /// </summary>
    [ComImport, Guid("7A3D5232-6C73-5F9F-96A8-6CC943D0506F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDBP
    {
    }

    [ComImport, Guid("D18E152F-249C-50F7-ADD1-25ACECFC6A88"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDBPCollection
    {
    }

    [ComImport, Guid("0342DF49-470E-580B-81C3-87C582CAC721"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDCode
    {
    }

    [ComImport, Guid("D964689D-5C06-5A4C-AF97-82B20CBB8E06"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDCodeParams
    {
    }

    [ComImport, Guid("BD083469-594A-5870-A9F8-77371FF7D188"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDCodeParamsCollection
    {
    }

    [ComImport, Guid("F0A1FE3C-3C44-5A95-B65B-73C1AAD67710"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDEffectiveDate
    {
    }

    [ComImport, Guid("E38923A6-F483-5FE8-818C-F14BF334E4D4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDEffectiveDateCollection
    {
    }

    [ComImport, Guid("C095F8B4-4149-5C8E-B8C9-C600BCFED1E5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDFreight
    {
    }

    [ComImport, Guid("CB9B0FF3-689A-57B1-A88D-845ECF25C555"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDFreightCollection
    {
    }

    [ComImport, Guid("0EA67C67-1D43-5636-AE30-AE9C37652B97"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDItem
    {
    }

    [ComImport, Guid("21AF0EB8-7633-5C79-A5CD-9527E5FDDC25"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDItemCollection
    {
    }

    /// <summary>
    /// IWTDValueRange has no collection partner, unlike the other WTD element types. It is mirrored
    /// by WTDValueRange, the last interface in the second block.
    /// </summary>
    [ComImport, Guid("46D5D1C4-10BF-560F-8D5A-B466DCED876A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWTDValueRange
    {
    }

    /// <summary>
    /// From IWithholdingTaxData to IWorkflowTaskNote, none of these interfaces has a mirror in the
    /// second block, so each is reached only through its I-prefixed name.
    /// </summary>
    [ComImport, Guid("7B05FEF5-E838-5A6D-A7C9-DB22656E640A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWithholdingTaxData
    {
    }

    [ComImport, Guid("FA4C1931-60A7-56EC-8EC5-9AE989852128"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWithholdingTaxDataWTX
    {
    }

    [ComImport, Guid("3F3709C5-2D95-5F2D-89F2-FF68DBF6A2A8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWithholdingTaxLines
    {
    }

    /// <summary>
    /// IWitholdingTaxDefinitionService spells Witholding with one h, while IWithholdingTaxData and
    /// its neighbours use two. Each name must be referenced as written.
    /// </summary>
    [ComImport, Guid("76CBF247-4A49-596B-BDA6-191440DA6734"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWitholdingTaxDefinitionService
    {
    }

    [ComImport, Guid("4509CD51-42C7-5A17-B225-26D2BDA89534"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWizardPaymentMethods
    {
    }

    /// <summary>
    /// IWorkOrder_Lines sorts before IWorkOrders because the underscore (0x5F) precedes lowercase s
    /// (0x73). Both come before IWorkflow because uppercase O (0x4F) precedes lowercase f (0x66).
    /// </summary>
    [ComImport, Guid("1E8F6AB5-1F63-5CCD-B0C0-AB57B64671D4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkOrder_Lines
    {
    }

    [ComImport, Guid("5F6AACC5-1E33-59E3-B412-39718C5D1489"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkOrders
    {
    }

    [ComImport, Guid("6B88E2F8-BB0A-5070-8F3F-1C1D73FF8D2B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkflowApprovalTaskListParams
    {
    }

    /// <summary>
    /// IWorkflowTask and its Collection, CompleteParams, InputObject, InputObjectCollection and
    /// Note are six separate identifiers. None derives from another.
    /// </summary>
    [ComImport, Guid("DC302602-46FA-5809-866B-90DC98BAB449"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkflowTask
    {
    }

    [ComImport, Guid("DD1B78F1-EF22-5D22-83E9-E2E30F90557C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkflowTaskCollection
    {
    }

    [ComImport, Guid("92667FB4-BE6A-5FFF-B5B8-4C974DFFE125"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkflowTaskCompleteParams
    {
    }

    [ComImport, Guid("3780B81D-5E0A-59E8-92FD-07419FC65430"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkflowTaskInputObject
    {
    }

    [ComImport, Guid("9491AC3C-D2F4-5C9C-8D1B-14224A4AB44B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkflowTaskInputObjectCollection
    {
    }

    [ComImport, Guid("E1C0CD8C-01A4-50CF-B317-74DD3AD15955"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkflowTaskNote
    {
    }

    /// <summary>
    /// InventoryOpeningBalance follows IWorkflowTaskNote because lowercase n (0x6E) sorts after
    /// uppercase W (0x57). InventoryOpeningBalanceLine and the other Inventory types in the second
    /// block derive from other bases with other GUIDs, not from this one.
    /// </summary>
    [ComImport, Guid("B19FE8E8-A800-5A94-888A-75AB71BBF4C3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface InventoryOpeningBalance
    {
    }

    /// <summary>
    /// PartnersSetup and PartnersSetupParams use the singular Setup and have no I-prefixed twin.
    /// Their GUIDs differ from those of IPartnersSetupsParams and IPartnersSetupsService.
    /// </summary>
    [ComImport, Guid("9CCF83C8-1A7E-5A48-B33B-9E099EBE9129"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface PartnersSetup
    {
    }

    [ComImport, Guid("9BD9AF9B-DABA-5062-8E85-5D0FA9CBC9FD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface PartnersSetupParams
    {
    }

    /// <summary>
    /// ReportType and ReportTypeParams stand alone here. ReportTypesParams in the second block,
    /// with plural Types, carries a different GUID.
    /// </summary>
    [ComImport, Guid("D858BF90-98F0-560A-AA62-CE4667130B20"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReportType
    {
    }

    [ComImport, Guid("4088ED0A-3B8B-5C29-8C1A-49C900B38E8D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReportTypeParams
    {
    }

    /// <summary>
    /// Series and SeriesCollection share no GUID with ISeriesParams or ISeriesService, so an object
    /// cast to one of them is not known to answer the others.
    /// </summary>
    [ComImport, Guid("B37A43DD-D9BD-5D68-925D-FE547A8A6652"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Series
    {
    }

    [ComImport, Guid("8CE76936-B221-549A-8F31-808CDAB9BFA9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface SeriesCollection
    {
    }

    /// <summary>
    /// ServiceCallSolutionStatus and ServiceCallSolutionStatusParams are unprefixed interfaces with
    /// their own GUIDs. They are unrelated by inheritance to the ServiceCallSolutionStatus
    /// collection and service types.
    /// </summary>
    [ComImport, Guid("65F98688-3BA4-54A7-A5C0-D44DA347B6E6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ServiceCallSolutionStatus
    {
    }

    [ComImport, Guid("496066BB-9EAD-521A-B6F1-E5F27D5F419A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ServiceCallSolutionStatusParams
    {
    }

    /// <summary>
    /// TaxCodeDetermination closes the first block. Its GUID matches none of the
    /// TaxCodeDetermination types in the second block.
    /// </summary>
    [ComImport, Guid("5F51EBA4-30D2-564B-85C3-5A28DDC7985A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface TaxCodeDetermination
    {
    }

    /// <summary>
    /// The second block drops TypeLibType, so these interfaces record no type-library flags.
    /// Without an InterfaceType attribute the runtime still treats each as dual. Every interface
    /// here derives from a single I-prefixed interface. AccountCategoryParams opens the block with
    /// a GUID that matches none in the first block.
    /// </summary>
    [ComImport, Guid("0DA7DC58-A06E-516D-8813-ADB45D5DC756")]
    public interface AccountCategoryParams : IAccountCategoryParams
    {
    }

    /// <summary>
    /// AccrualTypes repeats the GUID of IAccrualTypes, so a cast to either asks for the same
    /// identifier. If IAccrualTypes gained two members, AccrualTypes would need to redeclare those
    /// two first, so that a member of its own would sit in slot 9 after IDispatch's seven slots,
    /// not in slot 7.
    /// </summary>
    [ComImport, Guid("D241DCA7-1747-5DD1-A2E3-9906792EE582")]
    public interface AccrualTypes : IAccrualTypes
    {
    }

    [ComImport, Guid("B1A4EDAD-13FF-5337-8AB9-1234B21B7DA1")]
    public interface AccrualTypesParams : IAccrualTypesParams
    {
    }

    [ComImport, Guid("F1A4286F-4976-5522-872A-217698405FB9")]
    public interface AccrualTypesService : IAccrualTypesService
    {
    }

    /// <summary>
    /// AcctSegmnt_Categories keeps the underscore spelling of its base and shares its GUID.
    /// </summary>
    [ComImport, Guid("7C12E0C7-FFEF-5DA5-8868-3AE9FD2F9712")]
    public interface AcctSegmnt_Categories : IAcctSegmnt_Categories
    {
    }

    [ComImport, Guid("1288956A-3D25-5E0F-9595-EBC7F29AADDB")]
    public interface ActivitiesParams : IActivitiesParams
    {
    }

    [ComImport, Guid("5BDA0CE4-FD5A-5F65-A19E-A04F2CFEB6FA")]
    public interface ActivitiesService : IActivitiesService
    {
    }

    /// <summary>
    /// Because Activity and IActivity share an identifier, an Activity reference can be assigned to
    /// an IActivity variable with no runtime check. Going the other way needs a cast, which for a
    /// COM object calls QueryInterface with the same GUID.
    /// </summary>
    [ComImport, Guid("3D135270-8688-5534-8B74-A528CB5BB186")]
    public interface Activity : IActivity
    {
    }

    [ComImport, Guid("F524496C-9FA3-5450-9E27-6AF3965E6BFE")]
    public interface ActivityCheckIn : IActivityCheckIn
    {
    }

    [ComImport, Guid("D9BB28E8-62D6-5626-BDAA-D835BF4E57D3")]
    public interface ActivityCheckInCollection : IActivityCheckInCollection
    {
    }

    [ComImport, Guid("44472C12-FBE0-5D22-8931-2B139CBF104F")]
    public interface ActivityInstanceParams : IActivityInstanceParams
    {
    }

    [ComImport, Guid("97CB7321-E9D6-5909-BEC4-D44F5DF477F6")]
    public interface ActivityInstancesListParams : IActivityInstancesListParams
    {
    }

    [ComImport, Guid("16ECA923-40D8-5380-8796-7CFDBBFF27A9")]
    public interface ActivityInstancesParams : IActivityInstancesParams
    {
    }

    [ComImport, Guid("2E24C3B2-D821-5198-835E-C75BA0151AD7")]
    public interface ActivityLocations : IActivityLocations
    {
    }

    [ComImport, Guid("64C8013D-5733-50AF-B986-EE2E08CD3775")]
    public interface ActivityParams : IActivityParams
    {
    }

    [ComImport, Guid("A0392DE0-EC84-5E0B-ADF2-2A8DAAE5D2C5")]
    public interface ActivityStatus : IActivityStatus
    {
    }

    [ComImport, Guid("8DF36D4A-149B-58F4-A15F-861639FBF0D4")]
    public interface ActivityTypes : IActivityTypes
    {
    }

    /// <summary>
    /// AdditionalExpenses, AdminInfo and the two AdvancedGLAccount types each repeat their base's
    /// GUID. For any of these pairs, base and derived type answer the same identifier.
    /// </summary>
    [ComImport, Guid("84A257D6-BBB8-548F-A936-D40CA1995B08")]
    public interface AdditionalExpenses : IAdditionalExpenses
    {
    }

    [ComImport, Guid("8BA2EB1A-CAB4-5A13-B360-E6BA5D1B0CD2")]
    public interface AdminInfo : IAdminInfo
    {
    }

    [ComImport, Guid("159A2ED2-A65C-5801-8890-9C267E127BDC")]
    public interface AdvancedGLAccountParams : IAdvancedGLAccountParams
    {
    }

    [ComImport, Guid("B0D995EC-C826-50F3-BF90-1DCA7BC9A401")]
    public interface AdvancedGLAccountReturnParams : IAdvancedGLAccountReturnParams
    {
    }

    [ComImport, Guid("905DE201-C2AE-5DE0-B11C-3B190005B07C")]
    public interface AlertManagement : IAlertManagement
    {
    }

    [ComImport, Guid("BAC38AB4-2F15-57B3-8DDD-5D810360B6E5")]
    public interface AlertManagementDocument : IAlertManagementDocument
    {
    }

    [ComImport, Guid("C9B3FB01-84D2-59B6-9215-233039D7ECE8")]
    public interface ApprovalStageParams : IApprovalStageParams
    {
    }

    [ComImport, Guid("67B71310-5CF9-5A89-B600-6EAC92539552")]
    public interface ApprovalStages : IApprovalStages
    {
    }

    [ComImport, Guid("B7F3D892-CD50-532A-AD89-9ACAC1CA6E20")]
    public interface ApprovalStagesParams : IApprovalStagesParams
    {
    }

    [ComImport, Guid("BA783FC1-0DA8-51CB-B3DA-86930C49407F")]
    public interface ApprovalStagesService : IApprovalStagesService
    {
    }

    [ComImport, Guid("57879126-6544-5943-8F7D-1C4AE5DDB208")]
    public interface ApprovalTemplate : IApprovalTemplate
    {
    }

    [ComImport, Guid("C7F75572-3BCA-5A3C-BEE8-A386B4E57F98")]
    public interface ApprovalTemplateDocument : IApprovalTemplateDocument
    {
    }

    [ComImport, Guid("07B04C07-4C8C-5B20-BC49-372B36B0C5A1")]
    public interface ApprovalTemplateDocuments : IApprovalTemplateDocuments
    {
    }

    [ComImport, Guid("9C5DFC5B-CA4C-5529-82DA-12C559191A51")]
    public interface ApprovalTemplateParams : IApprovalTemplateParams
    {
    }

    [ComImport, Guid("80BF643F-7ECB-5802-B3DD-E2542791D0F6")]
    public interface ApprovalTemplateQueries : IApprovalTemplateQueries
    {
    }

    /// <summary>
    /// ApprovalTemplateQuery, ApprovalTemplateStage, ApprovalTemplateTerm, ApprovalTemplateUser and
    /// ApprovalTemplatesParams carry GUIDs found nowhere in the first block. They differ from the
    /// earlier Approval pairs, whose base and derived GUIDs match.
    /// </summary>
    [ComImport, Guid("4C1B1109-9CBE-5CFB-8B1F-B22B172D604E")]
    public interface ApprovalTemplateQuery : IApprovalTemplateQuery
    {
    }

    [ComImport, Guid("3C4D97C1-3219-5830-8445-53C16BEACBBE")]
    public interface ApprovalTemplateStage : IApprovalTemplateStage
    {
    }

    [ComImport, Guid("68939028-C4C3-5561-823A-1489FA45003D")]
    public interface ApprovalTemplateTerm : IApprovalTemplateTerm
    {
    }

    [ComImport, Guid("0E792899-F75B-5776-A8F3-86E63CC7664F")]
    public interface ApprovalTemplateUser : IApprovalTemplateUser
    {
    }

    [ComImport, Guid("0B467FF7-9BDD-5527-BE52-19003B75370B")]
    public interface ApprovalTemplatesParams : IApprovalTemplatesParams
    {
    }

    /// <summary>
    /// BOELine starts the ten BOE types of this block, each repeating its base's GUID.
    /// </summary>
    [ComImport, Guid("DB16E8DF-7134-5F5D-A140-ABEFB747A233")]
    public interface BOELine : IBOELine
    {
    }

    [ComImport, Guid("FACDD9F3-DB3E-562D-A0A4-E211AF9B85ED")]
    public interface BOELineParams : IBOELineParams
    {
    }

    [ComImport, Guid("040DFFA9-6BCD-5822-9466-C4A2A597281C")]
    public interface BOELines : IBOELines
    {
    }

    [ComImport, Guid("F4485B3D-2974-543E-9D01-B853C9156C68")]
    public interface BOELinesParams : IBOELinesParams
    {
    }

    [ComImport, Guid("D722CAA9-3B17-5D34-ABCF-3778623E0A0E")]
    public interface BOELinesService : IBOELinesService
    {
    }

    [ComImport, Guid("1F331F99-C5A5-59A1-A51A-83555BA76A4D")]
    public interface BOEPortfolio : IBOEPortfolio
    {
    }

    [ComImport, Guid("63E468B9-974E-549D-8FB2-4272BA6B86E8")]
    public interface BOEPortfolioParams : IBOEPortfolioParams
    {
    }

    [ComImport, Guid("40D3655E-4254-5603-9EBF-5F91AD79D208")]
    public interface BOEPortfolios : IBOEPortfolios
    {
    }

    [ComImport, Guid("9D4CCD68-EDD5-56D7-9BD0-B4A979017BA0")]
    public interface BOEPortfoliosParams : IBOEPortfoliosParams
    {
    }

    [ComImport, Guid("87C75BE5-5C65-588D-97CC-837379118BD0")]
    public interface BOEPortfoliosService : IBOEPortfoliosService
    {
    }

    /// <summary>
    /// BPAccountReceivablePayble repeats both its base's spelling and its base's GUID.
    /// </summary>
    [ComImport, Guid("F6F437EE-3690-5D67-A593-DFC33F8394C6")]
    public interface BPAccountReceivablePayble : IBPAccountReceivablePayble
    {
    }

    [ComImport, Guid("B39B5BF2-8093-50C8-931D-E848C2BE49AC")]
    public interface BPAddresses : IBPAddresses
    {
    }

    /// <summary>
    /// CallArguments and the four CallMessage types that follow each share a GUID with their
    /// I-prefixed base.
    /// </summary>
    [ComImport, Guid("9EEF5AD6-5A2C-5154-91B5-3483F6B5C846")]
    public interface CallArguments : ICallArguments
    {
    }

    [ComImport, Guid("19A34388-AA20-5316-801B-FEFA2852136A")]
    public interface CallMessage : ICallMessage
    {
    }

    [ComImport, Guid("1CAA38F3-3C6E-5D36-9DF6-A7B9A2CDF0CD")]
    public interface CallMessageArgument : ICallMessageArgument
    {
    }

    [ComImport, Guid("A51DE61F-A794-5859-81B9-68DC15BE9859")]
    public interface CallMessageArguments : ICallMessageArguments
    {
    }

    [ComImport, Guid("A1481EFE-B2E7-5317-8A5A-914E00CE85A8")]
    public interface CallMessages : ICallMessages
    {
    }

    /// <summary>
    /// Campaign begins the fourteen campaign types of this block, each a same-GUID partner of an
    /// I-prefixed interface above.
    /// </summary>
    [ComImport, Guid("2C7AD841-6A96-56EE-A9A3-752AB9D268C4")]
    public interface Campaign : ICampaign
    {
    }

    [ComImport, Guid("6FBA0EBA-EB1F-5A55-AD60-C04F249A721F")]
    public interface CampaignBusinessPartner : ICampaignBusinessPartner
    {
    }

    [ComImport, Guid("973DA5FC-C6FF-509B-AEA8-5069DD61D481")]
    public interface CampaignBusinessPartners : ICampaignBusinessPartners
    {
    }

    [ComImport, Guid("42A58604-BCE8-5D54-8D07-A6F6B91617CB")]
    public interface CampaignItem : ICampaignItem
    {
    }

    [ComImport, Guid("74E81122-2ADD-508F-8086-DA9A6B91658B")]
    public interface CampaignItems : ICampaignItems
    {
    }

    [ComImport, Guid("E02D83F0-9E32-536C-ADFE-E85F0D9F2ED7")]
    public interface CampaignParams : ICampaignParams
    {
    }

    [ComImport, Guid("07027F97-38EF-5332-8FAD-0663EE4E9DC8")]
    public interface CampaignPartner : ICampaignPartner
    {
    }

    [ComImport, Guid("7E96BB61-52DF-56EF-9A4C-AC1604E6EEC7")]
    public interface CampaignPartners : ICampaignPartners
    {
    }

    [ComImport, Guid("190C9052-A2C7-50B3-8763-46A2AFA2109C")]
    public interface CampaignResponseType : ICampaignResponseType
    {
    }

    [ComImport, Guid("5DFAB623-B13A-5BA2-9E77-9D5894E67121")]
    public interface CampaignResponseTypeParams : ICampaignResponseTypeParams
    {
    }

    [ComImport, Guid("DF61B05B-8CF4-504F-9173-59DD23A3F4DA")]
    public interface CampaignResponseTypeParamsCollection : ICampaignResponseTypeParamsCollection
    {
    }

    [ComImport, Guid("20992FAB-6329-57E7-83AB-137CD13AAAF7")]
    public interface CampaignResponseTypeService : ICampaignResponseTypeService
    {
    }

    [ComImport, Guid("BEED5619-7A38-5D28-AD2F-593422CB567C")]
    public interface CampaignsParams : ICampaignsParams
    {
    }

    [ComImport, Guid("A3E6108D-6B35-5764-B14B-2B0C1F3EA8C4")]
    public interface CampaignsService : ICampaignsService
    {
    }

    /// <summary>
    /// CancelCheckRowParams and CashDiscount repeat their bases' GUIDs.
    /// </summary>
    [ComImport, Guid("F5252096-2D51-584A-B4FC-622927ED49A3")]
    public interface CancelCheckRowParams : ICancelCheckRowParams
    {
    }

    [ComImport, Guid("58C118D0-3165-52E7-B608-5572A9D7A351")]
    public interface CashDiscount : ICashDiscount
    {
    }

    /// <summary>
    /// The five CycleCountDetermination types here mirror their bases. None derives from the
    /// singular CycleCountDetermination in the first block.
    /// </summary>
    [ComImport, Guid("D9457618-A261-5070-A628-CFC62F865297")]
    public interface CycleCountDeterminationParams : ICycleCountDeterminationParams
    {
    }

    [ComImport, Guid("5129A94F-26F0-5BEF-AFC2-6CBF8E8FD367")]
    public interface CycleCountDeterminationParamsCollection : ICycleCountDeterminationParamsCollection
    {
    }

    [ComImport, Guid("BF4BEC55-FC7F-5745-BE8C-BCE134C45DBA")]
    public interface CycleCountDeterminationSetup : ICycleCountDeterminationSetup
    {
    }

    [ComImport, Guid("E6A91A85-BFE6-5748-AC0B-AAE60AD8E8D9")]
    public interface CycleCountDeterminationSetupCollection : ICycleCountDeterminationSetupCollection
    {
    }

    [ComImport, Guid("AC31818C-4283-58C5-AD04-F966A2EFF237")]
    public interface CycleCountDeterminationsService : ICycleCountDeterminationsService
    {
    }

    /// <summary>
    /// DNFCodeSetup again sorts ahead of DashboardPackageImportParams by ordinal order, since
    /// uppercase N precedes lowercase a.
    /// </summary>
    [ComImport, Guid("E76B6E1A-56F0-5E2D-A5B2-97942917F0EC")]
    public interface DNFCodeSetup : IDNFCodeSetup
    {
    }

    [ComImport, Guid("D4FBD4F3-E4F0-5EC4-A149-7DB1C5BC8D99")]
    public interface DNFCodeSetupParams : IDNFCodeSetupParams
    {
    }

    [ComImport, Guid("80C31078-B2AF-5084-9287-48540FEB9A11")]
    public interface DNFCodeSetupParamsCollection : IDNFCodeSetupParamsCollection
    {
    }

    [ComImport, Guid("2B53362C-3FED-5F43-ACA0-2747EC9D61C5")]
    public interface DNFCodeSetupService : IDNFCodeSetupService
    {
    }

    [ComImport, Guid("E2DB96B5-C0B7-5CB6-A7F2-CD59D409C3A4")]
    public interface DashboardPackageImportParams : IDashboardPackageImportParams
    {
    }

    /// <summary>
    /// DistributionRuleLine, DistributionRuleParams and DistributionRulesParams carry GUIDs found
    /// nowhere in the first block, and none derives from DistributionRule. A DistributionRule
    /// reference therefore cannot be assigned to any of them without a cast.
    /// </summary>
    [ComImport, Guid("74B34413-ECB9-55AC-B6C2-F38F9163862E")]
    public interface DistributionRuleLine : IDistributionRuleLine
    {
    }

    [ComImport, Guid("EEF86261-E31E-5849-A3C1-EBA039054185")]
    public interface DistributionRuleParams : IDistributionRuleParams
    {
    }

    [ComImport, Guid("DADB9040-A9CA-519F-913C-42645343233A")]
    public interface DistributionRulesParams : IDistributionRulesParams
    {
    }

    /// <summary>
    /// DocumentChangeMenuName and the three Document types after it each carry a GUID of their own.
    /// None shares one with a first-block interface.
    /// </summary>
    [ComImport, Guid("10296EF0-C692-524A-9A88-613E690BA765")]
    public interface DocumentChangeMenuName : IDocumentChangeMenuName
    {
    }

    [ComImport, Guid("0AE65B03-1B33-5D5B-AE53-E712D7C51011")]
    public interface DocumentSeriesParams : IDocumentSeriesParams
    {
    }

    [ComImport, Guid("B14CCAB8-EEA8-5F4F-A3CC-DF4411CCC3F6")]
    public interface DocumentSeriesUserParams : IDocumentSeriesUserParams
    {
    }

    [ComImport, Guid("1703B683-192E-511B-875A-733EA5073765")]
    public interface DocumentTypeParams : IDocumentTypeParams
    {
    }

    /// <summary>
    /// ECMCodeParams sorts ahead of EcmAction because uppercase C (0x43) precedes lowercase c
    /// (0x63). Case sensitivity also keeps ECM and Ecm names apart as identifiers.
    /// </summary>
    [ComImport, Guid("55FDC44F-9938-53E5-911F-E04F36A7BDCD")]
    public interface ECMCodeParams : IECMCodeParams
    {
    }

    /// <summary>
    /// EcmAction starts six Ecm types: the action, its doc params, log, log collection, log params
    /// and action params. Their GUIDs match nothing in the first block.
    /// </summary>
    [ComImport, Guid("87D6039B-705B-52ED-B51B-447AC9CAD33A")]
    public interface EcmAction : IEcmAction
    {
    }

    [ComImport, Guid("4ACDEF4C-6105-5871-ABE6-614BB21DE978")]
    public interface EcmActionDocParams : IEcmActionDocParams
    {
    }

    [ComImport, Guid("CEC78FBD-4216-5B29-B4E5-440A284DC16F")]
    public interface EcmActionLog : IEcmActionLog
    {
    }

    [ComImport, Guid("C2CA7CC8-2DF6-5E1C-A49C-B1BE6BDDD889")]
    public interface EcmActionLogCollection : IEcmActionLogCollection
    {
    }

    [ComImport, Guid("35C54537-7F9D-51A3-9A93-996146981114")]
    public interface EcmActionLogParams : IEcmActionLogParams
    {
    }

    [ComImport, Guid("FF34E224-963F-5227-A6D1-74CACE7E0D21")]
    public interface EcmActionParams : IEcmActionParams
    {
    }

    /// <summary>
    /// EmployeeRoleSetupParams starts the employee types of this block. Each one repeats the GUID
    /// of its I-prefixed base.
    /// </summary>
    [ComImport, Guid("2A3AF64A-0B31-54C6-B3EC-D5CC12656553")]
    public interface EmployeeRoleSetupParams : IEmployeeRoleSetupParams
    {
    }

    [ComImport, Guid("76694825-C951-5891-9D67-828E70F26ABA")]
    public interface EmployeeRoleSetupParamsCollection : IEmployeeRoleSetupParamsCollection
    {
    }

    [ComImport, Guid("C78BB728-960A-5A79-813E-7E6B9CC7F271")]
    public interface EmployeeRolesInfo : IEmployeeRolesInfo
    {
    }

    [ComImport, Guid("C2396D28-147F-599A-8CC2-5CCED509DFD1")]
    public interface EmployeeRolesSetupService : IEmployeeRolesSetupService
    {
    }

    [ComImport, Guid("51C47B62-A901-52AD-B299-015ADC2753C9")]
    public interface EmployeeSavingsPaymentInfo : IEmployeeSavingsPaymentInfo
    {
    }

    [ComImport, Guid("F4491213-E7EC-5578-B4FE-5E28713B8538")]
    public interface EmployeeStatus : IEmployeeStatus
    {
    }

    [ComImport, Guid("02A0DE28-A309-5F52-ADB3-665B0EFADF9E")]
    public interface EmployeeStatusParams : IEmployeeStatusParams
    {
    }

    [ComImport, Guid("28FED1F3-D22C-51C9-B03C-D17986738DE0")]
    public interface EmployeeStatusParamsCollection : IEmployeeStatusParamsCollection
    {
    }

    [ComImport, Guid("9381E12A-0CE6-513C-89A6-022C63B17DB6")]
    public interface EmployeeStatusService : IEmployeeStatusService
    {
    }

    [ComImport, Guid("9E775A57-9AD4-5FF1-8FCA-8B24F3CC0ADC")]
    public interface EmployeeTransfer : IEmployeeTransfer
    {
    }

    [ComImport, Guid("A69E1379-9FD2-58DE-9C21-D9184521EF3F")]
    public interface EmployeeTransferDetail : IEmployeeTransferDetail
    {
    }

    /// <summary>
    /// GetChangeLogParams and the six GovPayCode types repeat their bases' GUIDs.
    /// </summary>
    [ComImport, Guid("E0B05131-62D5-569F-84D6-415226A9C69B")]
    public interface GetChangeLogParams : IGetChangeLogParams
    {
    }

    [ComImport, Guid("C7838B1A-B8C7-553D-BED2-2521210072C8")]
    public interface GovPayCode : IGovPayCode
    {
    }

    [ComImport, Guid("2603E48B-CDCE-5B6F-9116-6E995EB7EBAB")]
    public interface GovPayCodeAuthorities : IGovPayCodeAuthorities
    {
    }

    [ComImport, Guid("5A48A437-471B-5717-A115-C16EE94BE020")]
    public interface GovPayCodeAuthority : IGovPayCodeAuthority
    {
    }

    [ComImport, Guid("46E42F7E-36F9-5C86-8B0B-F7D05B5B575D")]
    public interface GovPayCodeParams : IGovPayCodeParams
    {
    }

    [ComImport, Guid("DA39F5DF-9145-5443-B1CF-914584A36915")]
    public interface GovPayCodeParamsCollection : IGovPayCodeParamsCollection
    {
    }

    [ComImport, Guid("4FAB9E94-2B14-55F1-B276-B6C13FD2339C")]
    public interface GovPayCodesService : IGovPayCodesService
    {
    }

    /// <summary>
    /// HouseBankAccounts shares its GUID with IHouseBankAccounts.
    /// </summary>
    [ComImport, Guid("186A0403-81E4-554B-81EF-193BB2EFE510")]
    public interface HouseBankAccounts : IHouseBankAccounts
    {
    }

    /// <summary>
    /// InventoryOpeningBalanceLine, its Params, its ParamsCollection, its SerialNumber type and
    /// InventoryPostingBatchNumber carry GUIDs found nowhere in the first block. None of the five
    /// derives from InventoryOpeningBalance.
    /// </summary>
    [ComImport, Guid("7095A877-129A-5C6F-B21E-0F43E788511B")]
    public interface InventoryOpeningBalanceLine : IInventoryOpeningBalanceLine
    {
    }

    [ComImport, Guid("3B8644AD-29AF-5F33-B0E6-8289EB209C6A")]
    public interface InventoryOpeningBalanceParams : IInventoryOpeningBalanceParams
    {
    }

    [ComImport, Guid("DB2BD9A3-51A4-52BE-AD8D-DB810C8F531F")]
    public interface InventoryOpeningBalanceParamsCollection : IInventoryOpeningBalanceParamsCollection
    {
    }

    [ComImport, Guid("0DFB8122-3BE5-54E4-BE4F-16FE9040D3B3")]
    public interface InventoryOpeningBalanceSerialNumber : IInventoryOpeningBalanceSerialNumber
    {
    }

    [ComImport, Guid("8F6D00FB-D60A-5D23-9D70-EBC3AB2947AA")]
    public interface InventoryPostingBatchNumber : IInventoryPostingBatchNumber
    {
    }

    /// <summary>
    /// LegalData begins the six legal-data types here, each sharing its base's GUID.
    /// </summary>
    [ComImport, Guid("F2FC2299-B755-5589-A942-25E726226797")]
    public interface LegalData : ILegalData
    {
    }

    [ComImport, Guid("645187F6-1E12-5649-BC1A-469974A2C494")]
    public interface LegalDataDetail : ILegalDataDetail
    {
    }

    [ComImport, Guid("FFA8E4DC-B2E8-547B-81FF-67D6CB649E92")]
    public interface LegalDataDetailCollection : ILegalDataDetailCollection
    {
    }

    [ComImport, Guid("19AE16EA-D476-53A1-9976-B395D18DB535")]
    public interface LegalDataParams : ILegalDataParams
    {
    }

    [ComImport, Guid("70027F12-E7F9-52CC-A1CF-B4C7A9C0007D")]
    public interface LegalDataParamsCollection : ILegalDataParamsCollection
    {
    }

    [ComImport, Guid("FD9A9F4E-4624-54DC-8426-537E976DE32B")]
    public interface LegalDataService : ILegalDataService
    {
    }

    /// <summary>
    /// LengthMeasures, LocalEra, Manufacturers, the two MaterialGroup types and NotaFiscalUsage
    /// each mirror a single base under its GUID.
    /// </summary>
    [ComImport, Guid("4A49957A-E722-545F-829F-B225C2B1D7AD")]
    public interface LengthMeasures : ILengthMeasures
    {
    }

    [ComImport, Guid("22D16C54-F069-5939-A206-E68E9B579877")]
    public interface LocalEra : ILocalEra
    {
    }

    [ComImport, Guid("52F59B7E-38DD-5D17-9352-C11723D24DEB")]
    public interface Manufacturers : IManufacturers
    {
    }

    [ComImport, Guid("08B652CB-8D75-52F0-B81D-0DA8EA83CEEF")]
    public interface MaterialGroup : IMaterialGroup
    {
    }

    [ComImport, Guid("6A56B781-8D76-5C1B-98E6-5991D1DFA7CF")]
    public interface MaterialGroupParams : IMaterialGroupParams
    {
    }

    [ComImport, Guid("7CFE55FA-F8CC-5401-A629-C3114E5828C5")]
    public interface NotaFiscalUsage : INotaFiscalUsage
    {
    }

    /// <summary>
    /// OccurenceCode keeps its base's one-r spelling. OccurrenceCodesService further on keeps its
    /// base's two-r spelling.
    /// </summary>
    [ComImport, Guid("035FCF03-AA61-59A8-8B95-AE16A81ECDB8")]
    public interface OccurenceCode : IOccurenceCode
    {
    }

    [ComImport, Guid("CF11F32C-77B0-5853-B2A0-E508FB1E8626")]
    public interface OccurenceCodeParams : IOccurenceCodeParams
    {
    }

    [ComImport, Guid("1B8F5698-209A-59DC-9ACB-A425E50D64C8")]
    public interface OccurenceCodeParamsCollection : IOccurenceCodeParamsCollection
    {
    }

    [ComImport, Guid("E39FF2EF-5981-51D2-A33D-69CB210B4F5C")]
    public interface OccurrenceCodesService : IOccurrenceCodesService
    {
    }

    /// <summary>
    /// OpenningBalanceAccount repeats its base's spelling and GUID.
    /// </summary>
    [ComImport, Guid("356CD090-974C-5ABE-9221-46FA2C51EC2F")]
    public interface OpenningBalanceAccount : IOpenningBalanceAccount
    {
    }

    [ComImport, Guid("8133475A-B77C-5BC9-AA35-161BD828E6F7")]
    public interface OriginalItem : IOriginalItem
    {
    }

    [ComImport, Guid("1C967D70-AF9F-5E50-8CB0-E34421805BC1")]
    public interface OriginalItemParams : IOriginalItemParams
    {
    }

    /// <summary>
    /// PMC_ActivityCollection begins the ten PMC_ types of this block, each repeating its base's
    /// GUID.
    /// </summary>
    [ComImport, Guid("C3A5E6B8-194C-5CD7-AF03-15540F25B2D9")]
    public interface PMC_ActivityCollection : IPMC_ActivityCollection
    {
    }

    [ComImport, Guid("E6A38B19-F807-51A0-B17C-4F03F40567F9")]
    public interface PMC_ActivityData : IPMC_ActivityData
    {
    }

    [ComImport, Guid("7946ABC8-1C7D-523E-82EB-57633CED2CA9")]
    public interface PMC_AreaCollection : IPMC_AreaCollection
    {
    }

    [ComImport, Guid("6212A366-5F69-5F51-B53E-60A2883A4B9A")]
    public interface PMC_AreaData : IPMC_AreaData
    {
    }

    [ComImport, Guid("D8977882-A38C-50C2-9601-E013F560D84C")]
    public interface PMC_PriorityCollection : IPMC_PriorityCollection
    {
    }

    [ComImport, Guid("4E5C9EEB-B9A9-5A00-BEBA-304901E3532C")]
    public interface PMC_PriorityData : IPMC_PriorityData
    {
    }

    [ComImport, Guid("70FC811E-8359-5CAC-87AB-EFC0B8D3C75C")]
    public interface PMC_StageTypeCollection : IPMC_StageTypeCollection
    {
    }

    [ComImport, Guid("CB1BA1E2-F7C2-564A-82DB-D2583C05A662")]
    public interface PMC_StageTypeData : IPMC_StageTypeData
    {
    }

    [ComImport, Guid("EE6C0912-3788-5BCA-8354-1DDBE5AF79A3")]
    public interface PMC_SubprojectTypeData : IPMC_SubprojectTypeData
    {
    }

    [ComImport, Guid("5819EFA0-C051-5C6F-A382-41933B109DD7")]
    public interface PMC_SubprojectTypesCollection : IPMC_SubprojectTypesCollection
    {
    }

    [ComImport, Guid("F269600B-6AD0-5AA5-9DAA-F7B66F0ED613")]
    public interface PMC_TaskCollection : IPMC_TaskCollection
    {
    }

    [ComImport, Guid("00CD1133-0E3B-58B5-B907-A1777CBE7149")]
    public interface PMC_TaskData : IPMC_TaskData
    {
    }

    /// <summary>
    /// PMS_ActivitiesCollection through PMS_OpenIssueData repeat the GUIDs of the seven IPMS_
    /// interfaces above.
    /// </summary>
    [ComImport, Guid("90B308FF-25A3-5A75-B20E-37F943344C6A")]
    public interface PMS_ActivitiesCollection : IPMS_ActivitiesCollection
    {
    }

    [ComImport, Guid("CA2B4261-312C-5F02-A553-4ABA92D92EFE")]
    public interface PMS_ActivityData : IPMS_ActivityData
    {
    }

    [ComImport, Guid("86B30413-7949-53C1-9866-3AE22718115C")]
    public interface PMS_DocAttachement : IPMS_DocAttachement
    {
    }

    [ComImport, Guid("B26AA6CE-72E3-59CA-BEED-0FB12E91B251")]
    public interface PMS_DocAttachements : IPMS_DocAttachements
    {
    }

    [ComImport, Guid("AADDFF41-0F61-58D6-87C4-15566E9F40F0")]
    public interface PMS_DocumentData : IPMS_DocumentData
    {
    }

    [ComImport, Guid("A406AA34-7F2F-5794-BF58-A2B06DC1AE03")]
    public interface PMS_DocumentsCollection : IPMS_DocumentsCollection
    {
    }

    [ComImport, Guid("D1DF235B-54EB-53BD-8548-7B78B65620B7")]
    public interface PMS_OpenIssueData : IPMS_OpenIssueData
    {
    }

    /// <summary>
    /// From PMS_OpenIssuesCollection through PMS_WorkOrdersCollection, eight types carry GUIDs that
    /// match nothing in the first block. They cover open issues, stage attachments, stages, summary
    /// and work orders.
    /// </summary>
    [ComImport, Guid("9EE4E607-7E76-5DDA-AE26-75B63C1A9880")]
    public interface PMS_OpenIssuesCollection : IPMS_OpenIssuesCollection
    {
    }

    [ComImport, Guid("3FBFAF0B-74CC-5DB0-8ED6-6FCF2668CF9D")]
    public interface PMS_StageAttachement : IPMS_StageAttachement
    {
    }

    [ComImport, Guid("3D620608-4B32-5D7B-B204-E189321D3F4F")]
    public interface PMS_StageAttachements : IPMS_StageAttachements
    {
    }

    [ComImport, Guid("DEB399A1-D23C-5ABE-91CC-057BBB89922C")]
    public interface PMS_StageData : IPMS_StageData
    {
    }

    [ComImport, Guid("D87E698B-AB0F-5765-99FF-E422C314AC97")]
    public interface PMS_StagesCollection : IPMS_StagesCollection
    {
    }

    [ComImport, Guid("D73EF98B-8695-5F0B-85AE-228FE4E5ABA6")]
    public interface PMS_SummaryData : IPMS_SummaryData
    {
    }

    [ComImport, Guid("62BFE346-434F-51B6-8A21-C262B4CF6736")]
    public interface PMS_WorkOrderData : IPMS_WorkOrderData
    {
    }

    [ComImport, Guid("8A243C9B-0ADC-5E7D-85A1-8FD0586D721F")]
    public interface PMS_WorkOrdersCollection : IPMS_WorkOrdersCollection
    {
    }

    /// <summary>
    /// PM_ActivitiesCollection, PM_ActivityData, PM_DocAttachement and PM_DocAttachements carry
    /// GUIDs found nowhere in the first block. PM_DocumentData, which follows, returns to repeating
    /// its base's GUID.
    /// </summary>
    [ComImport, Guid("89686CE8-7565-550B-89ED-E7078D928B22")]
    public interface PM_ActivitiesCollection : IPM_ActivitiesCollection
    {
    }

    [ComImport, Guid("9D907ABD-7592-5648-AFF9-CC07F415484C")]
    public interface PM_ActivityData : IPM_ActivityData
    {
    }

    [ComImport, Guid("8DC694F2-D04D-5E37-9AD3-3C73C7EE11DC")]
    public interface PM_DocAttachement : IPM_DocAttachement
    {
    }

    [ComImport, Guid("57F80258-F195-50D4-AB4E-F9FAB80E8BDB")]
    public interface PM_DocAttachements : IPM_DocAttachements
    {
    }

    [ComImport, Guid("E3448790-E361-545F-AA3D-FDF26B5A669A")]
    public interface PM_DocumentData : IPM_DocumentData
    {
    }

    [ComImport, Guid("0704AA96-F8BE-5192-A81E-EB6B17D1168E")]
    public interface PM_DocumentsCollection : IPM_DocumentsCollection
    {
    }

    [ComImport, Guid("ACAEC305-19C1-5888-A9F9-690FA992EC80")]
    public interface PM_OpenIssueData : IPM_OpenIssueData
    {
    }

    [ComImport, Guid("75CF6B8B-E621-5AA1-AE4B-45B80DB65112")]
    public interface PM_OpenIssuesCollection : IPM_OpenIssuesCollection
    {
    }

    [ComImport, Guid("FFBA3065-0F3D-5C9A-91C7-DB68EBA1B1C8")]
    public interface PM_ProjectDocumentData : IPM_ProjectDocumentData
    {
    }

    [ComImport, Guid("89E25EFF-5E31-5022-8305-8502421821FD")]
    public interface PM_ProjectDocumentParams : IPM_ProjectDocumentParams
    {
    }

    [ComImport, Guid("3B10AF3E-6F3E-539F-AA43-3D65ECE94035")]
    public interface PM_StageAttachement : IPM_StageAttachement
    {
    }

    [ComImport, Guid("E99FEA41-8071-5D49-B05B-F65B048ECFF2")]
    public interface PM_StageAttachements : IPM_StageAttachements
    {
    }

    [ComImport, Guid("EC4A0287-4109-58A4-B3F2-7724A84DF324")]
    public interface PM_StageData : IPM_StageData
    {
    }

    [ComImport, Guid("29B78A6E-7E5B-5C86-A815-2D5240BD3204")]
    public interface PM_StagesCollection : IPM_StagesCollection
    {
    }

    [ComImport, Guid("3E9424B3-398D-5456-AB62-7045362A8364")]
    public interface PM_SubprojectDocumentData : IPM_SubprojectDocumentData
    {
    }

    [ComImport, Guid("20AF9709-5F4A-5B9E-9948-8FBAD34AE9D0")]
    public interface PM_SubprojectDocumentParams : IPM_SubprojectDocumentParams
    {
    }

    [ComImport, Guid("D4F67990-717C-510B-9A84-8864515EA4AE")]
    public interface PM_SubprojectDocumentsCollection : IPM_SubprojectDocumentsCollection
    {
    }

    /// <summary>
    /// PM_SubprojectParams, PM_SummaryData, the three PM_TimeSheet types and PM_WorkOrderData carry
    /// their own GUIDs. None of them matches a first-block interface.
    /// </summary>
    [ComImport, Guid("B0B74D42-6CC6-513F-BD10-EB429487E1CD")]
    public interface PM_SubprojectParams : IPM_SubprojectParams
    {
    }

    [ComImport, Guid("1F4D3C2B-694C-5B10-A750-AEBD54E8AC65")]
    public interface PM_SummaryData : IPM_SummaryData
    {
    }

    [ComImport, Guid("D798EDE9-AB37-5745-B113-4ACC3A195438")]
    public interface PM_TimeSheetData : IPM_TimeSheetData
    {
    }

    [ComImport, Guid("1BDBCBB7-6902-5FD2-A221-5F61F9ECFE4E")]
    public interface PM_TimeSheetLineData : IPM_TimeSheetLineData
    {
    }

    [ComImport, Guid("AB8D3D9A-5C4C-5CFF-AF88-FAB44D7780CC")]
    public interface PM_TimeSheetLineDataCollection : IPM_TimeSheetLineDataCollection
    {
    }

    [ComImport, Guid("83453326-5D7B-5263-AB27-FA148D61FAD1")]
    public interface PM_WorkOrderData : IPM_WorkOrderData
    {
    }

    /// <summary>
    /// POSDailySummary follows the PM_ names because uppercase O (0x4F) sorts after M (0x4D), and
    /// it precedes PartnersSetupsParams because O sorts before lowercase a. It and
    /// POSDailySummaryParams and POSTotalizer carry GUIDs of their own.
    /// </summary>
    [ComImport, Guid("18BEAE6E-AB0B-560C-A706-7BE70E2B672A")]
    public interface POSDailySummary : IPOSDailySummary
    {
    }

    [ComImport, Guid("C68E483D-0DE1-5FD8-993A-726076040038")]
    public interface POSDailySummaryParams : IPOSDailySummaryParams
    {
    }

    [ComImport, Guid("3CB01F26-3432-5CA5-8987-47DFCF462C8B")]
    public interface POSTotalizer : IPOSTotalizer
    {
    }

    /// <summary>
    /// PartnersSetupsParams through PaymentBlocksService repeat their bases' GUIDs. PartnersSetup
    /// and PartnersSetupParams from the first block have no partner here.
    /// </summary>
    [ComImport, Guid("32B0D548-85F6-5B38-A9C4-DE4DDEADA635")]
    public interface PartnersSetupsParams : IPartnersSetupsParams
    {
    }

    [ComImport, Guid("05D56672-0272-5F99-B805-226B66865C25")]
    public interface PartnersSetupsService : IPartnersSetupsService
    {
    }

    [ComImport, Guid("1D26D813-5678-5F70-AE41-F3EB21727232")]
    public interface PathAdmin : IPathAdmin
    {
    }

    [ComImport, Guid("9C858328-E5AC-5002-9507-4A7A6AAD6709")]
    public interface PaymentAmountParams : IPaymentAmountParams
    {
    }

    [ComImport, Guid("0427ABAD-1892-5214-8A70-D49CD6AA1E1C")]
    public interface PaymentAmountParamsCollection : IPaymentAmountParamsCollection
    {
    }

    [ComImport, Guid("C89DCF2E-6BAB-5D7D-9072-621136F22394")]
    public interface PaymentBPCode : IPaymentBPCode
    {
    }

    [ComImport, Guid("C222E5F4-00F8-53A1-B83B-2C88161E3FBF")]
    public interface PaymentBlock : IPaymentBlock
    {
    }

    [ComImport, Guid("195B3AEE-A1E6-5066-B19D-D7DB86BBE254")]
    public interface PaymentBlockParams : IPaymentBlockParams
    {
    }

    [ComImport, Guid("24E6882D-707A-55F6-9633-24CF1078E2E4")]
    public interface PaymentBlocksParams : IPaymentBlocksParams
    {
    }

    [ComImport, Guid("A73BF8E5-3234-58B5-9DB3-B79F71182F2B")]
    public interface PaymentBlocksService : IPaymentBlocksService
    {
    }

    /// <summary>
    /// ReportTypesParams carries its own GUID and does not derive from ReportType or
    /// ReportTypeParams in the first block.
    /// </summary>
    [ComImport, Guid("E45C488D-CA21-51DA-8991-35D9700899B8")]
    public interface ReportTypesParams : IReportTypesParams
    {
    }

    /// <summary>
    /// ResourceCapacity, its Params, its ParamsCollection, its WithFilterParams and
    /// ResourceDailyCapacity form five types whose GUIDs match nothing in the first block.
    /// </summary>
    [ComImport, Guid("DFAD9E70-C86A-5317-803A-5FD3433A178D")]
    public interface ResourceCapacity : IResourceCapacity
    {
    }

    [ComImport, Guid("B25AD247-BC26-5E5B-AB0D-FBD52283120F")]
    public interface ResourceCapacityParams : IResourceCapacityParams
    {
    }

    [ComImport, Guid("A04B1B6D-85D0-5937-8023-118E3D0DDBB2")]
    public interface ResourceCapacityParamsCollection : IResourceCapacityParamsCollection
    {
    }

    [ComImport, Guid("2F96EA3F-A194-51F2-8101-CF2CCBA25315")]
    public interface ResourceCapacityWithFilterParams : IResourceCapacityWithFilterParams
    {
    }

    [ComImport, Guid("20464C07-1F71-5030-B9CE-06CE2DDAAAAC")]
    public interface ResourceDailyCapacity : IResourceDailyCapacity
    {
    }

    /// <summary>
    /// SeriesParams and SeriesService repeat their bases' GUIDs. Neither derives from Series or
    /// SeriesCollection.
    /// </summary>
    [ComImport, Guid("D411C8F5-4D39-5722-BC6F-88B97229B26A")]
    public interface SeriesParams : ISeriesParams
    {
    }

    [ComImport, Guid("1BB4D66B-0D85-506E-BD59-C282D2603D6C")]
    public interface SeriesService : ISeriesService
    {
    }

    /// <summary>
    /// The seventeen ServiceCall types from here through ServiceCallTypeParamsCollection each share
    /// a GUID with their I-prefixed base.
    /// </summary>
    [ComImport, Guid("2965C845-534C-5BB9-B85E-3CA7194495FF")]
    public interface ServiceCallActivities : IServiceCallActivities
    {
    }

    [ComImport, Guid("E5969600-F54B-5F15-9029-97CD01BE0EEF")]
    public interface ServiceCallInventoryExpenses : IServiceCallInventoryExpenses
    {
    }

    [ComImport, Guid("7EA63690-03C5-52BD-8E8A-14B90FA95E04")]
    public interface ServiceCallOrigin : IServiceCallOrigin
    {
    }

    [ComImport, Guid("8D94974A-3569-5BE4-829E-47BE2C46EFBE")]
    public interface ServiceCallOriginParams : IServiceCallOriginParams
    {
    }

    [ComImport, Guid("9EAD576B-E2B6-5DC5-9D48-29580EF56C95")]
    public interface ServiceCallOriginParamsCollection : IServiceCallOriginParamsCollection
    {
    }

    [ComImport, Guid("74B823C1-54C5-50CE-AF65-BD2028A272D0")]
    public interface ServiceCallOriginsService : IServiceCallOriginsService
    {
    }

    [ComImport, Guid("A67AA0C5-A982-5FAE-861A-24FF982BA2CC")]
    public interface ServiceCallProblemSubType : IServiceCallProblemSubType
    {
    }

    [ComImport, Guid("687B52E3-AD6C-5D87-9F11-7260DEB1370E")]
    public interface ServiceCallSolutionStatusParamsCollection : IServiceCallSolutionStatusParamsCollection
    {
    }

    [ComImport, Guid("C37FC997-9367-5290-BB11-B380BF091FA9")]
    public interface ServiceCallSolutionStatusService : IServiceCallSolutionStatusService
    {
    }

    [ComImport, Guid("3502123E-4EB0-538C-A27F-1E6B9E703F1C")]
    public interface ServiceCallSolutions : IServiceCallSolutions
    {
    }

    [ComImport, Guid("44B8CFD7-416B-502D-A6CF-4EB88F814C61")]
    public interface ServiceCallStatus : IServiceCallStatus
    {
    }

    [ComImport, Guid("3709EE1D-0045-523B-B34C-67E5FCE3C25A")]
    public interface ServiceCallStatusParams : IServiceCallStatusParams
    {
    }

    [ComImport, Guid("B675DFDC-C977-5348-B290-ED7A6AF2CB7E")]
    public interface ServiceCallStatusParamsCollection : IServiceCallStatusParamsCollection
    {
    }

    [ComImport, Guid("DC6EE16F-D45A-5876-A579-D93170F01DCE")]
    public interface ServiceCallStatusService : IServiceCallStatusService
    {
    }

    [ComImport, Guid("378E4A2D-494D-5782-9304-B8E310BB94AB")]
    public interface ServiceCallType : IServiceCallType
    {
    }

    [ComImport, Guid("35F12B31-073C-5E6C-9918-8DE42C293CA7")]
    public interface ServiceCallTypeParams : IServiceCallTypeParams
    {
    }

    [ComImport, Guid("4F54B65A-B0F1-5797-B2C0-CB11BC194A30")]
    public interface ServiceCallTypeParamsCollection : IServiceCallTypeParamsCollection
    {
    }

    /// <summary>
    /// From TaxCodeDeterminationParams through TaxCodeDeterminationTCDValue, twelve types carry
    /// GUIDs found nowhere in the first block. These include the ByUsage, DefaultWT, KeyField and
    /// Period types in singular and plural forms.
    /// </summary>
    [ComImport, Guid("B7385333-CD68-5660-BA81-EBC00E7893EA")]
    public interface TaxCodeDeterminationParams : ITaxCodeDeterminationParams
    {
    }

    [ComImport, Guid("C7120300-9D16-56AD-96AD-3FAACCE9B7D1")]
    public interface TaxCodeDeterminationTCD : ITaxCodeDeterminationTCD
    {
    }

    [ComImport, Guid("7E1A117D-56E9-5A97-9BB4-A5AE9214D18D")]
    public interface TaxCodeDeterminationTCDByUsage : ITaxCodeDeterminationTCDByUsage
    {
    }

    [ComImport, Guid("AE1527CF-AFBB-57D5-833C-BADE2D9FA5DD")]
    public interface TaxCodeDeterminationTCDByUsages : ITaxCodeDeterminationTCDByUsages
    {
    }

    [ComImport, Guid("FF193B4D-EC79-53F1-999D-8B2A60E6B0DE")]
    public interface TaxCodeDeterminationTCDDefaultWT : ITaxCodeDeterminationTCDDefaultWT
    {
    }

    [ComImport, Guid("51A68B5C-329D-595F-8ED1-C04134B9AA50")]
    public interface TaxCodeDeterminationTCDDefaultWTs : ITaxCodeDeterminationTCDDefaultWTs
    {
    }

    [ComImport, Guid("106EEC51-91A1-5035-846E-DC1E6F4EFBF2")]
    public interface TaxCodeDeterminationTCDKeyField : ITaxCodeDeterminationTCDKeyField
    {
    }

    [ComImport, Guid("14671786-914A-513B-ABE9-CEAEF131F68E")]
    public interface TaxCodeDeterminationTCDKeyFields : ITaxCodeDeterminationTCDKeyFields
    {
    }

    /// <summary>
    /// TaxCodeDeterminationTCDParams lacks the s of TaxCodeDeterminationsTCDParams further on, and
    /// the two carry different GUIDs. A cast to one does not stand in for the other.
    /// </summary>
    [ComImport, Guid("3C941508-4A3B-531C-997F-3D63FA6464FF")]
    public interface TaxCodeDeterminationTCDParams : ITaxCodeDeterminationTCDParams
    {
    }

    [ComImport, Guid("64FE6708-DFAE-55CD-8567-6ABECFC0077C")]
    public interface TaxCodeDeterminationTCDPeriod : ITaxCodeDeterminationTCDPeriod
    {
    }

    [ComImport, Guid("EE35794B-B4AA-532E-9E23-C874E7988CB0")]
    public interface TaxCodeDeterminationTCDPeriods : ITaxCodeDeterminationTCDPeriods
    {
    }

    [ComImport, Guid("D36015AB-4890-5632-AEC3-FAAB70E668D2")]
    public interface TaxCodeDeterminationTCDValue : ITaxCodeDeterminationTCDValue
    {
    }

    /// <summary>
    /// TaxCodeDeterminationTCDValues returns to repeating its base's GUID, unlike the singular
    /// TaxCodeDeterminationTCDValue just above.
    /// </summary>
    [ComImport, Guid("AB88E562-BE1D-5753-9AEE-238C268D37E4")]
    public interface TaxCodeDeterminationTCDValues : ITaxCodeDeterminationTCDValues
    {
    }

    /// <summary>
    /// TaxCodeDeterminationsParams, its Service, TaxCodeDeterminationsTCDParams and
    /// TaxCodeDeterminationsTCDService share GUIDs with their bases in the first block.
    /// </summary>
    [ComImport, Guid("80F8FD7D-5435-5A43-8895-5663CF89E4FD")]
    public interface TaxCodeDeterminationsParams : ITaxCodeDeterminationsParams
    {
    }

    [ComImport, Guid("5B6F91C3-D475-5401-ACA6-DC95B15EC022")]
    public interface TaxCodeDeterminationsService : ITaxCodeDeterminationsService
    {
    }

    [ComImport, Guid("98985D8B-535D-59FC-A12B-5052AEF5FBBA")]
    public interface TaxCodeDeterminationsTCDParams : ITaxCodeDeterminationsTCDParams
    {
    }

    [ComImport, Guid("6136427B-7664-5C8A-ABC0-8CDD1F861F5D")]
    public interface TaxCodeDeterminationsTCDService : ITaxCodeDeterminationsTCDService
    {
    }

    /// <summary>
    /// TaxDefinitions and the three TaxInvoiceReport types repeat their bases' GUIDs.
    /// </summary>
    [ComImport, Guid("5F3C0A99-0B18-5C4C-B73C-3816AB081827")]
    public interface TaxDefinitions : ITaxDefinitions
    {
    }

    [ComImport, Guid("F6C4B331-BA04-5F73-AE53-D247A12E1648")]
    public interface TaxInvoiceReport : ITaxInvoiceReport
    {
    }

    [ComImport, Guid("4A15FD7A-AB65-5266-9ADB-FB2FBA0F97AA")]
    public interface TaxInvoiceReportLine : ITaxInvoiceReportLine
    {
    }

    [ComImport, Guid("E10D971D-E1AF-53CA-9887-3F76CC767662")]
    public interface TaxInvoiceReportLineCollection : ITaxInvoiceReportLineCollection
    {
    }

    /// <summary>
    /// TaxReportAccount, TaxReportBusinessPartner, TaxReportDocument, TaxReportFilterParams and
    /// TaxReportGroup carry GUIDs that match nothing in the first block.
    /// </summary>
    [ComImport, Guid("D0622FD3-CAEC-52CC-A2F1-EEDE374476B0")]
    public interface TaxReportAccount : ITaxReportAccount
    {
    }

    [ComImport, Guid("48AF4778-960C-5D3B-B34D-E18F6598459A")]
    public interface TaxReportBusinessPartner : ITaxReportBusinessPartner
    {
    }

    [ComImport, Guid("D4D53268-2D26-51FF-8B47-75662E35EE59")]
    public interface TaxReportDocument : ITaxReportDocument
    {
    }

    [ComImport, Guid("C4E5C12C-4C0C-5696-BE48-610D942C3B59")]
    public interface TaxReportFilterParams : ITaxReportFilterParams
    {
    }

    [ComImport, Guid("9B9818F4-6F5F-5493-9E03-25307BBA0411")]
    public interface TaxReportGroup : ITaxReportGroup
    {
    }

    /// <summary>
    /// TransactionCode, TransactionCodeParams and TransactionCodeParamsCollection carry GUIDs of
    /// their own. The collection does not derive from the element type.
    /// </summary>
    [ComImport, Guid("6744B0CA-E42E-50AB-8DF8-34D44921E859")]
    public interface TransactionCode : ITransactionCode
    {
    }

    [ComImport, Guid("89D05150-1CE1-512D-9776-9552360F14CC")]
    public interface TransactionCodeParams : ITransactionCodeParams
    {
    }

    [ComImport, Guid("5FF37097-09EC-55CE-88E0-8B94219BE603")]
    public interface TransactionCodeParamsCollection : ITransactionCodeParamsCollection
    {
    }

    /// <summary>
    /// UnitOfMeasurementGroup, its Params and its ParamsCollection, together with
    /// UnitOfMeasurementParams, form four types with GUIDs of their own. UnitOfMeasurementParams
    /// does not derive from the group types.
    /// </summary>
    [ComImport, Guid("D0FD9D03-7128-56A0-BCBF-49872A2BE95D")]
    public interface UnitOfMeasurementGroup : IUnitOfMeasurementGroup
    {
    }

    [ComImport, Guid("E8D4908E-42E0-56FB-BA5C-1575CAF9B39F")]
    public interface UnitOfMeasurementGroupParams : IUnitOfMeasurementGroupParams
    {
    }

    [ComImport, Guid("E39CBE90-E70F-5F7B-AF71-C4F070137955")]
    public interface UnitOfMeasurementGroupParamsCollection : IUnitOfMeasurementGroupParamsCollection
    {
    }

    [ComImport, Guid("1AC220A8-4F39-5EA6-873E-B551E791AF24")]
    public interface UnitOfMeasurementParams : IUnitOfMeasurementParams
    {
    }

    /// <summary>
    /// WTDBP begins the twelve WTD types of this block, each repeating its base's GUID.
    /// </summary>
    [ComImport, Guid("7A3D5232-6C73-5F9F-96A8-6CC943D0506F")]
    public interface WTDBP : IWTDBP
    {
    }

    [ComImport, Guid("D18E152F-249C-50F7-ADD1-25ACECFC6A88")]
    public interface WTDBPCollection : IWTDBPCollection
    {
    }

    [ComImport, Guid("0342DF49-470E-580B-81C3-87C582CAC721")]
    public interface WTDCode : IWTDCode
    {
    }

    [ComImport, Guid("D964689D-5C06-5A4C-AF97-82B20CBB8E06")]
    public interface WTDCodeParams : IWTDCodeParams
    {
    }

    [ComImport, Guid("BD083469-594A-5870-A9F8-77371FF7D188")]
    public interface WTDCodeParamsCollection : IWTDCodeParamsCollection
    {
    }

    [ComImport, Guid("F0A1FE3C-3C44-5A95-B65B-73C1AAD67710")]
    public interface WTDEffectiveDate : IWTDEffectiveDate
    {
    }

    [ComImport, Guid("E38923A6-F483-5FE8-818C-F14BF334E4D4")]
    public interface WTDEffectiveDateCollection : IWTDEffectiveDateCollection
    {
    }

    [ComImport, Guid("C095F8B4-4149-5C8E-B8C9-C600BCFED1E5")]
    public interface WTDFreight : IWTDFreight
    {
    }

    [ComImport, Guid("CB9B0FF3-689A-57B1-A88D-845ECF25C555")]
    public interface WTDFreightCollection : IWTDFreightCollection
    {
    }

    [ComImport, Guid("0EA67C67-1D43-5636-AE30-AE9C37652B97")]
    public interface WTDItem : IWTDItem
    {
    }

    [ComImport, Guid("21AF0EB8-7633-5C79-A5CD-9527E5FDDC25")]
    public interface WTDItemCollection : IWTDItemCollection
    {
    }

    /// <summary>
    /// WTDValueRange is the last interface in the second block. Like every type here it declares no
    /// member, so the shared GUID is all it carries.
    /// </summary>
    [ComImport, Guid("46D5D1C4-10BF-560F-8D5A-B466DCED876A")]
    public interface WTDValueRange : IWTDValueRange
    {
    }

    /// <summary>
    /// An enum with no members still has int as its underlying type.
    /// default(ApprovalTemplatesServiceDataInterfaces) is 0, and the literal 0 converts to it
    /// implicitly, but any other value such as 3 needs an explicit cast to compile.
    /// </summary>
    [Guid("B5D474F8-A1CB-5DB7-B33D-E0B4B7042551")]
    public enum ApprovalTemplatesServiceDataInterfaces
    {
    }

    /// <summary>
    /// With no named members, Enum.GetValues returns an empty array for
    /// DistributionRulesServiceDataInterfaces, and Enum.IsDefined returns false for every value,
    /// including 0. Code that validates input with IsDefined will reject everything.
    /// </summary>
    [Guid("8BCCD33D-5964-574F-8A5B-E3BB75314C4F")]
    public enum DistributionRulesServiceDataInterfaces
    {
    }

    /// <summary>
    /// Calling ToString on a value of ElectronicCommunicationActionServiceDataInterfaces yields
    /// only digits, because no name matches: (ElectronicCommunicationActionServiceDataInterfaces)3
    /// prints as 3.
    /// </summary>
    [Guid("9ACF63F6-1BEC-5457-B934-38E83B2FF8B0")]
    public enum ElectronicCommunicationActionServiceDataInterfaces
    {
    }

    /// <summary>
    /// ElectronicCommunicationActionsServiceDataInterfaces, plural, is a separate type from the
    /// singular enum just above. Converting between them takes an explicit cast even though both
    /// are empty.
    /// </summary>
    [Guid("F260DBE0-84D6-59A0-88EC-4175991A0304")]
    public enum ElectronicCommunicationActionsServiceDataInterfaces
    {
    }

    /// <summary>
    /// A switch over InventoryOpeningBalancesServiceDataInterfaces has no named case labels to use.
    /// Every value reaches the default branch unless cases are written as cast integers.
    /// </summary>
    [Guid("14B67ACC-A84D-5362-8EBA-48BE2430D91A")]
    public enum InventoryOpeningBalancesServiceDataInterfaces
    {
    }

    /// <summary>
    /// The Guid attribute fixes the value that Type.GUID returns for
    /// POSDailySummaryServiceDataInterfaces. Renaming the enum keeps that identifier, and changing
    /// the attribute changes it.
    /// </summary>
    [Guid("B91CD2F5-F1E1-543A-934B-F17EAC74E354")]
    public enum POSDailySummaryServiceDataInterfaces
    {
    }

    /// <summary>
    /// Enum.Parse on ReportTypesServiceDataInterfaces accepts numeric strings, so parsing "5"
    /// yields the value 5, while any name string fails because the enum defines no names.
    /// </summary>
    [Guid("188C78A5-62D5-5D4F-ACBF-A5F25CBDF4D2")]
    public enum ReportTypesServiceDataInterfaces
    {
    }

    /// <summary>
    /// ResourceCapacitiesServiceDataInterfaces occupies four bytes like int. Bitwise operators
    /// still apply to its values, though no result has a name.
    /// </summary>
    [Guid("E7129F9F-FB2B-571A-B4DF-945381556391")]
    public enum ResourceCapacitiesServiceDataInterfaces
    {
    }

    /// <summary>
    /// If a member is added to TransactionCodesServiceDataInterfaces without an explicit value, it
    /// takes 0. That member then becomes the name of
    /// default(TransactionCodesServiceDataInterfaces), and a second unvalued member would take 1.
    /// </summary>
    [Guid("BE50A1B2-BF06-5D05-8956-BD2799C46086")]
    public enum TransactionCodesServiceDataInterfaces
    {
    }

    /// <summary>
    /// Enum.GetNames returns an empty array for UnitOfMeasurementGroupsServiceDataInterfaces, and
    /// Enum.GetUnderlyingType reports Int32. Like the other enums in this block, it has a Guid and
    /// no values.
    /// </summary>
    [Guid("D7F4A58E-E172-5B4E-87CD-87F3E37CFE38")]
    public enum UnitOfMeasurementGroupsServiceDataInterfaces
    {
    }
}
