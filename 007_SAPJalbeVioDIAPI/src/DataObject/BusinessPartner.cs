/*
 * Carries a record's data as plain values: each public property reads and writes its own private
 * field, and each setter first passes the property's own name to RegisterChangedField, inherited
 * from DIData, and only then stores the new value. Each assignment therefore produces one such
 * call, in the order the assignments happen, including assignments that repeat the value already
 * held. Values are not checked, converted or compared with one another here. Dates travel as
 * strings, codes as long, amounts and percentages as double, and fixed choices as nested enums.
 * Nested objects such as BPAddresses are held by reference, and UserFields, the one property
 * without a setter, comes from LazyGetFields.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Extends DIData, whose RegisterChangedField and LazyGetFields are the only inherited members
    /// used here. The class declares no constructor, so a new instance starts with every backing
    /// field at its C# default: null for strings and nested objects, 0 for long, 0.0 for double,
    /// and for each enum the member listed first, whose underlying value is 0. A caller that never
    /// assigns a property reads those defaults back, and this class has made no
    /// RegisterChangedField call for that property.
    /// </summary>
    public class BusinessPartner : DIData {
        
        /// <summary>
        /// Backing store for CardCode. Every field in this block is private and is read or written
        /// only through its matching property below, and that setter adds the RegisterChangedField
        /// step. Writing a field directly from inside the class would skip that step. String fields
        /// like this one start as null.
        /// </summary>
        private string CardCodeField;
        
        private string CardNameField;
        
        /// <summary>
        /// Starts at CardTypeType.cCustomer, the enum's first member with value 0, because the
        /// field has no initializer. A record whose CardType is never set therefore reads as
        /// cCustomer, and the getter cannot tell that apart from an explicit assignment of
        /// cCustomer.
        /// </summary>
        private BusinessPartner.CardTypeType CardTypeField;
        
        /// <summary>
        /// Codes in this class, starting with this one, are long and start at 0. A caller may also
        /// assign 0 deliberately, so reading 0 does not show whether GroupCode was ever set. The
        /// only difference between the two cases is whether the setter ran and passed "GroupCode"
        /// to RegisterChangedField.
        /// </summary>
        private long GroupCodeField;
        
        private string AddressField;
        
        private string ZipCodeField;
        
        private string MailAddressField;
        
        private string MailZipCodeField;
        
        private string Phone1Field;
        
        private string Phone2Field;
        
        private string FaxField;
        
        private string ContactPersonField;
        
        private string NotesField;
        
        private long PayTermsGrpCodeField;
        
        /// <summary>
        /// Amounts and percentages in this class, starting with CreditLimit, are double and start
        /// at 0.0. Because double is binary floating point, a value such as 0.1 is held as the
        /// nearest representable number. This class stores whatever it receives and does no
        /// rounding of its own.
        /// </summary>
        private double CreditLimitField;
        
        private double MaxCommitmentField;
        
        private double DiscountPercentField;
        
        /// <summary>
        /// Defaults to VatLiableType.vExempted, the first of that enum's three members, when never
        /// assigned.
        /// </summary>
        private BusinessPartner.VatLiableType VatLiableField;
        
        private string FederalTaxIDField;
        
        private BusinessPartner.DeductibleAtSourceType DeductibleAtSourceField;
        
        private double DeductionPercentField;
        
        /// <summary>
        /// Date-like values such as DeductionValidUntil are kept as strings. Nothing parses or
        /// checks their format on the way in, so any text, or null, is stored and returned
        /// unchanged.
        /// </summary>
        private string DeductionValidUntilField;
        
        private long PriceListNumField;
        
        private double IntrestRatePercentField;
        
        private double CommissionPercentField;
        
        private long CommissionGroupCodeField;
        
        private string FreeTextField;

        private long SalesPersonCodeField;
        
        private string CurrencyField;
        
        private string RateDiffAccountField;
        
        private string CellularField;
        
        private long AvarageLateField;
        
        private string CityField;
        
        private string CountyField;
        
        private string CountryField;
        
        private string MailCityField;
        
        private string MailCountyField;
        
        private string MailCountryField;
        
        private string EmailAddressField;
        
        private string PictureField;
        
        private string DefaultAccountField;
        
        private string DefaultBranchField;
        
        private string DefaultBankCodeField;
        
        private string AdditionalIDField;
        
        private string PagerField;
        
        private string FatherCardField;
        
        private string CardForeignNameField;
        
        /// <summary>
        /// Defaults to FatherTypeType.cPayments_sum, value 0, whether or not FatherCardField holds
        /// anything.
        /// </summary>
        private BusinessPartner.FatherTypeType FatherTypeField;
        
        private string DeductionOfficeField;
        
        private string ExportCodeField;
        
        private double MinIntrestField;
        
        private double CurrentAccountBalanceField;
        
        private double OpenDeliveryNotesBalanceField;
        
        private double OpenOrdersBalanceField;
        
        private string VatGroupField;
        
        /// <summary>
        /// A long like the other codes, so it starts at 0, and a fractional input has to be
        /// converted by the caller before it can be assigned.
        /// </summary>
        private long ShippingTypeField;
        
        private string PasswordField;
        
        private string IndicatorField;
        
        private string IBANField;
        
        private long CreditCardCodeField;
        
        private string CreditCardNumField;
        
        private string CreditCardExpirationField;
        
        private string DebitorAccountField;
        
        private long OpenOpportunitiesField;
        
        /// <summary>
        /// ValidField and FrozenField below are separate fields of separate enum types that share
        /// the members tNO and tYES. Both start at tNO, and nothing here stops both from being tYES
        /// at once.
        /// </summary>
        private BusinessPartner.ValidType ValidField;
        
        private string ValidFromField;
        
        private string ValidToField;
        
        private string ValidRemarksField;
        
        private BusinessPartner.FrozenType FrozenField;
        
        private string FrozenFromField;
        
        private string FrozenToField;
        
        private string FrozenRemarksField;
        
        private string BlockField;
        
        private string BillToStateField;
        
        private string ExemptNumField;
        
        private long PriorityField;
        
        private long FormCode1099Field;
        
        private string Box1099Field;
        
        private string PeymentMethodCodeField;
        
        /// <summary>
        /// BackOrderField and PartialDeliveryField each start at tNO of their own enum type, and
        /// neither setter reads the other field.
        /// </summary>
        private BusinessPartner.BackOrderType BackOrderField;
        
        private BusinessPartner.PartialDeliveryType PartialDeliveryField;
        
        private BusinessPartner.BlockDunningType BlockDunningField;
        
        private string BankCountryField;
        
        private string HouseBankField;
        
        private string HouseBankCountryField;
        
        private string HouseBankAccountField;
        
        private string ShipToDefaultField;
        
        private long DunningLevelField;
        
        private string DunningDateField;
        
        private BusinessPartner.CollectionAuthorizationType CollectionAuthorizationField;
        
        private string DMEField;
        
        private string InstructionKeyField;
        
        private BusinessPartner.SinglePaymentType SinglePaymentField;
        
        private string ISRBillerIDField;
        
        private BusinessPartner.PaymentBlockType PaymentBlockField;
        
        private string ReferenceDetailsField;
        
        private string HouseBankBranchField;
        
        private string OwnerIDNumberField;
        
        private long PaymentBlockDescriptionField;
        
        private string TaxExemptionLetterNumField;
        
        private double MaxAmountOfExemptionField;
        
        private string ExemptionValidityDateFromField;
        
        private string ExemptionValidityDateToField;
        
        private string LinkedBusinessPartnerField;
        
        private long LastMultiReconciliationNumField;
        
        private BusinessPartner.DeferredTaxType DeferredTaxField;
        
        private BusinessPartner.EqualizationType EqualizationField;
        
        private BusinessPartner.SubjectToWithholdingTaxType SubjectToWithholdingTaxField;
        
        private string CertificateNumberField;
        
        private string ExpirationDateField;
        
        private string NationalInsuranceNumField;
        
        private BusinessPartner.AccrualCriteriaType AccrualCriteriaField;
        
        private string WTCodeField;
        
        private string BillToBuildingFloorRoomField;
        
        private string DownPaymentClearActField;
        
        private string ChannelBPField;
        
        private long DefaultTechnicianField;
        
        private string BilltoDefaultField;
        
        private string CustomerBillofExchangDiscField;
        
        private long TerritoryField;
        
        private string ShipToBuildingFloorRoomField;
        
        private string CustomerBillofExchangPresField;
        
        private string ProjectCodeField;
        
        private string VatGroupLatinAmericaField;
        
        private string DunningTermField;
        
        private string WebsiteField;
        
        private string OtherReceivablePayableField;
        
        private string BillofExchangeonCollectionField;
        
        /// <summary>
        /// Starts at CompanyPrivateType.cCompany, value 0, so an unassigned record reads as
        /// cCompany.
        /// </summary>
        private BusinessPartner.CompanyPrivateType CompanyPrivateField;
        
        private long LanguageCodeField;
        
        private string UnpaidBillofExchangeField;
        
        private long WithholdingTaxDeductionGroupField;
        
        private long ClosingDateProcedureNumberField;
        
        private string ProfessionField;
        
        private string BankChargesAllocationCodeField;
        
        /// <summary>
        /// Starts at TaxRoundingRuleType.trr_RoundDown, the first member, not at
        /// trr_CompanyDefault, which is the last member with value 3. A record whose
        /// TaxRoundingRule is never set reads back as trr_RoundDown.
        /// </summary>
        private BusinessPartner.TaxRoundingRuleType TaxRoundingRuleField;
        
        /// <summary>
        /// First of 64 flag fields, Properties1Field through Properties64Field. Each is declared
        /// with its own nested enum type holding only tNO and tYES, and all 64 start at tNO.
        /// </summary>
        private BusinessPartner.Properties1Type Properties1Field;
        
        private BusinessPartner.Properties2Type Properties2Field;
        
        private BusinessPartner.Properties3Type Properties3Field;
        
        private BusinessPartner.Properties4Type Properties4Field;
        
        private BusinessPartner.Properties5Type Properties5Field;
        
        private BusinessPartner.Properties6Type Properties6Field;
        
        private BusinessPartner.Properties7Type Properties7Field;
        
        private BusinessPartner.Properties8Type Properties8Field;
        
        private BusinessPartner.Properties9Type Properties9Field;
        
        private BusinessPartner.Properties10Type Properties10Field;
        
        private BusinessPartner.Properties11Type Properties11Field;
        
        private BusinessPartner.Properties12Type Properties12Field;
        
        private BusinessPartner.Properties13Type Properties13Field;
        
        private BusinessPartner.Properties14Type Properties14Field;
        
        private BusinessPartner.Properties15Type Properties15Field;
        
        private BusinessPartner.Properties16Type Properties16Field;
        
        private BusinessPartner.Properties17Type Properties17Field;
        
        private BusinessPartner.Properties18Type Properties18Field;
        
        private BusinessPartner.Properties19Type Properties19Field;
        
        private BusinessPartner.Properties20Type Properties20Field;
        
        private BusinessPartner.Properties21Type Properties21Field;
        
        private BusinessPartner.Properties22Type Properties22Field;
        
        private BusinessPartner.Properties23Type Properties23Field;
        
        private BusinessPartner.Properties24Type Properties24Field;
        
        private BusinessPartner.Properties25Type Properties25Field;
        
        private BusinessPartner.Properties26Type Properties26Field;
        
        private BusinessPartner.Properties27Type Properties27Field;
        
        private BusinessPartner.Properties28Type Properties28Field;
        
        private BusinessPartner.Properties29Type Properties29Field;
        
        private BusinessPartner.Properties30Type Properties30Field;
        
        private BusinessPartner.Properties31Type Properties31Field;
        
        private BusinessPartner.Properties32Type Properties32Field;
        
        private BusinessPartner.Properties33Type Properties33Field;
        
        private BusinessPartner.Properties34Type Properties34Field;
        
        private BusinessPartner.Properties35Type Properties35Field;
        
        private BusinessPartner.Properties36Type Properties36Field;
        
        private BusinessPartner.Properties37Type Properties37Field;
        
        private BusinessPartner.Properties38Type Properties38Field;
        
        private BusinessPartner.Properties39Type Properties39Field;
        
        private BusinessPartner.Properties40Type Properties40Field;
        
        private BusinessPartner.Properties41Type Properties41Field;
        
        private BusinessPartner.Properties42Type Properties42Field;
        
        private BusinessPartner.Properties43Type Properties43Field;
        
        private BusinessPartner.Properties44Type Properties44Field;
        
        private BusinessPartner.Properties45Type Properties45Field;
        
        private BusinessPartner.Properties46Type Properties46Field;
        
        private BusinessPartner.Properties47Type Properties47Field;
        
        private BusinessPartner.Properties48Type Properties48Field;
        
        private BusinessPartner.Properties49Type Properties49Field;
        
        private BusinessPartner.Properties50Type Properties50Field;
        
        private BusinessPartner.Properties51Type Properties51Field;
        
        private BusinessPartner.Properties52Type Properties52Field;
        
        private BusinessPartner.Properties53Type Properties53Field;
        
        private BusinessPartner.Properties54Type Properties54Field;
        
        private BusinessPartner.Properties55Type Properties55Field;
        
        private BusinessPartner.Properties56Type Properties56Field;
        
        private BusinessPartner.Properties57Type Properties57Field;
        
        private BusinessPartner.Properties58Type Properties58Field;
        
        private BusinessPartner.Properties59Type Properties59Field;
        
        private BusinessPartner.Properties60Type Properties60Field;
        
        private BusinessPartner.Properties61Type Properties61Field;
        
        private BusinessPartner.Properties62Type Properties62Field;
        
        private BusinessPartner.Properties63Type Properties63Field;
        
        private BusinessPartner.Properties64Type Properties64Field;
        
        private string CompanyRegistrationNumberField;
        
        private string VerificationNumberField;
        
        /// <summary>
        /// Starts at DiscountBaseObjectType.dgboNone, value 0.
        /// </summary>
        private BusinessPartner.DiscountBaseObjectType DiscountBaseObjectField;
        
        /// <summary>
        /// DiscountRelationsField and EffectiveDiscountField further down use two different enum
        /// types that declare the same five member names in the same order. Both default to
        /// dgrLowestDiscount, and members with the same name share the same underlying value.
        /// </summary>
        private BusinessPartner.DiscountRelationsType DiscountRelationsField;
        
        /// <summary>
        /// Starts at TypeReportType.atCompany, the first of its two members.
        /// </summary>
        private BusinessPartner.TypeReportType TypeReportField;
        
        private BusinessPartner.ThresholdOverlookType ThresholdOverlookField;
        
        private BusinessPartner.SurchargeOverlookType SurchargeOverlookField;
        
        private string DownPaymentInterimAccountField;
        
        /// <summary>
        /// Starts at ocGoodsOrServiciesAcquisitions, the first of the six OperationCode347Type
        /// members, so an unassigned record reports that member, not a neutral value.
        /// </summary>
        private BusinessPartner.OperationCode347Type OperationCode347Field;
        
        private BusinessPartner.InsuranceOperation347Type InsuranceOperation347Field;
        
        private BusinessPartner.HierarchicalDeductionType HierarchicalDeductionField;
        
        /// <summary>
        /// Starts at sgServicesAndAsset, value 0 of ShaamGroupType. The enum has no "none" member,
        /// so every record holds one of its five choices.
        /// </summary>
        private BusinessPartner.ShaamGroupType ShaamGroupField;
        
        private BusinessPartner.WithholdingTaxCertifiedType WithholdingTaxCertifiedField;
        
        private BusinessPartner.BookkeepingCertifiedType BookkeepingCertifiedField;
        
        private string PlanningGroupField;
        
        /// <summary>
        /// Starts at AffiliateType.tNO and, like the other yes/no fields, changes only through its
        /// own setter.
        /// </summary>
        private BusinessPartner.AffiliateType AffiliateField;
        
        private long IndustryField;
        
        private string VatIDNumField;
        
        private long DatevAccountField;
        
        private BusinessPartner.DatevFirstDataEntryType DatevFirstDataEntryField;
        
        private string GTSRegNoField;
        
        private string GTSBankAccountNoField;
        
        private string GTSBillingAddrTelField;
        
        private long ETaxWebSiteField;
        
        private string HouseBankIBANField;
        
        private string VATRegistrationNumberField;
        
        private string RepresentativeNameField;
        
        private string IndustryTypeField;
        
        private string BusinessTypeField;
        
        private long SeriesField;
        
        /// <summary>
        /// Starts at AutomaticPostingType.apNo, value 0, which is the member for no automatic
        /// posting in the enum's own naming.
        /// </summary>
        private BusinessPartner.AutomaticPostingType AutomaticPostingField;
        
        private string InterestAccountField;
        
        private string FeeAccountField;
        
        private long CampaignNumberField;
        
        private string AliasNameField;
        
        private long DefaultBlanketAgreementNumberField;
        
        private BusinessPartner.EffectiveDiscountType EffectiveDiscountField;
        
        private BusinessPartner.NoDiscountsType NoDiscountsField;
        
        private string GlobalLocationNumberField;
        
        private string EDISenderIDField;
        
        private string EDIRecipientIDField;
        
        /// <summary>
        /// Starts at rntSpanishFiscalID, the first member of ResidenNumberType, so an unassigned
        /// field reads as that member.
        /// </summary>
        private BusinessPartner.ResidenNumberType ResidenNumberField;
        
        private string RelationshipCodeField;
        
        private string RelationshipDateFromField;
        
        private string RelationshipDateTillField;
        
        private string UnifiedFederalTaxIDField;
        
        /// <summary>
        /// From here on the fields hold nested objects. All of them start as null, so their getters
        /// return null until a caller assigns an instance. Dereferencing such a getter's result on
        /// a fresh record throws NullReferenceException.
        /// </summary>
        private BPAddresses BPAddressesField;
        
        private ContactEmployees ContactEmployeesField;
        
        private BPAccountReceivablePaybleCollection BPAccountReceivablePaybleCollectionField;
        
        private BPPaymentMethods BPPaymentMethodsField;
        
        private BPWithholdingTaxCollection BPWithholdingTaxCollectionField;
        
        private BPPaymentDates BPPaymentDatesField;
        
        private BPBranchAssignment BPBranchAssignmentField;
        
        private BPBankAccounts BPBankAccountsField;
        
        private BPFiscalTaxIDCollection BPFiscalTaxIDCollectionField;
        
        private DiscountGroups DiscountGroupsField;
        
        private BPIntrastatExtension BPIntrastatExtensionField;
        
        /// <summary>
        /// Read-only value obtained from the inherited LazyGetFields on every read. There is no
        /// setter, so unlike every other property this one never calls RegisterChangedField, and
        /// assigning to it does not compile.
        /// </summary>
        public UserFields UserFields {
            get {
                // Each read calls LazyGetFields again. Whether repeated reads give back the same
                // instance depends on that inherited method, so code that needs one instance
                // across several steps can keep the result in a local variable.
                return this.LazyGetFields();
            }
        }
        
        /// <summary>
        /// Every property from here to BPIntrastatExtension follows this pattern. The getter
        /// returns the backing field unchanged, and the setter calls RegisterChangedField with the
        /// property's name as a string literal before storing value. Reading a property never calls
        /// RegisterChangedField.
        /// </summary>
        public string CardCode {
            get {
                return this.CardCodeField;
            }
            // The setter has no equality check. Assigning the value already held, for example
            // CardCode = CardCode, still calls RegisterChangedField with "CardCode". Null is
            // accepted for this string like any other value.
            set {
                // The call comes before the assignment, so if RegisterChangedField throws,
                // CardCodeField keeps its previous value and the exception reaches the caller. The
                // literal must stay identical to the property name: renaming the property leaves
                // this string as it is, and the two would then differ.
                this.RegisterChangedField("CardCode");
                this.CardCodeField = value;
            }
        }
        
        /// <summary>
        /// CardName is stored independently of CardCode. Setting one neither changes nor registers
        /// the other, and the two setters may run in either order.
        /// </summary>
        public string CardName {
            get {
                return this.CardNameField;
            }
            set {
                this.RegisterChangedField("CardName");
                this.CardNameField = value;
            }
        }
        
        /// <summary>
        /// The setter stores any CardTypeType value, including an undefined one produced by a cast.
        /// (BusinessPartner.CardTypeType)7 is accepted and later read back with underlying value 7,
        /// because nothing here calls Enum.IsDefined.
        /// </summary>
        public BusinessPartner.CardTypeType CardType {
            get {
                return this.CardTypeField;
            }
            set {
                this.RegisterChangedField("CardType");
                this.CardTypeField = value;
            }
        }
        
        /// <summary>
        /// Long codes such as GroupCode have no range check. Negative numbers and 0 are stored as
        /// given, and RegisterChangedField runs for each of them.
        /// </summary>
        public long GroupCode {
            get {
                return this.GroupCodeField;
            }
            set {
                this.RegisterChangedField("GroupCode");
                this.GroupCodeField = value;
            }
        }
        
        /// <summary>
        /// Address and MailAddress, each with its own ZipCode, City, County and Country companions,
        /// form two parallel sets of plain strings. Nothing here copies one set into the other, so
        /// setting Address leaves MailAddress at whatever it held, which is null on a fresh record.
        /// </summary>
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                this.RegisterChangedField("Address");
                this.AddressField = value;
            }
        }
        
        /// <summary>
        /// ZipCode is a string, so a value such as "01234" keeps its leading zero, which a numeric
        /// type would have reduced to 1234.
        /// </summary>
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                this.RegisterChangedField("ZipCode");
                this.ZipCodeField = value;
            }
        }
        
        public string MailAddress {
            get {
                return this.MailAddressField;
            }
            set {
                this.RegisterChangedField("MailAddress");
                this.MailAddressField = value;
            }
        }
        
        public string MailZipCode {
            get {
                return this.MailZipCodeField;
            }
            set {
                this.RegisterChangedField("MailZipCode");
                this.MailZipCodeField = value;
            }
        }
        
        /// <summary>
        /// Phone1, Phone2, Fax, Cellular and Pager all accept free text. None of their setters
        /// checks digits or length.
        /// </summary>
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                this.RegisterChangedField("Phone1");
                this.Phone1Field = value;
            }
        }
        
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                this.RegisterChangedField("Phone2");
                this.Phone2Field = value;
            }
        }
        
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                this.RegisterChangedField("Fax");
                this.FaxField = value;
            }
        }
        
        /// <summary>
        /// ContactPerson is a single string held on this record. It is separate from the
        /// ContactEmployees object near the end of the class, and setting one does not touch the
        /// other.
        /// </summary>
        public string ContactPerson {
            get {
                return this.ContactPersonField;
            }
            set {
                this.RegisterChangedField("ContactPerson");
                this.ContactPersonField = value;
            }
        }
        
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                this.RegisterChangedField("Notes");
                this.NotesField = value;
            }
        }
        
        /// <summary>
        /// An explicit assignment of 0 still calls RegisterChangedField with "PayTermsGrpCode". The
        /// explicit 0 and the default 0 read the same through the getter and differ only in whether
        /// that call happened.
        /// </summary>
        public long PayTermsGrpCode {
            get {
                return this.PayTermsGrpCodeField;
            }
            set {
                this.RegisterChangedField("PayTermsGrpCode");
                this.PayTermsGrpCodeField = value;
            }
        }
        
        /// <summary>
        /// CreditLimit and MaxCommitment are independent doubles, and no setter here compares them.
        /// A MaxCommitment of 500.0 with a CreditLimit of 1000.0 is stored, and so is the reverse.
        /// </summary>
        public double CreditLimit {
            get {
                return this.CreditLimitField;
            }
            set {
                this.RegisterChangedField("CreditLimit");
                this.CreditLimitField = value;
            }
        }
        
        public double MaxCommitment {
            get {
                return this.MaxCommitmentField;
            }
            set {
                this.RegisterChangedField("MaxCommitment");
                this.MaxCommitmentField = value;
            }
        }
        
        /// <summary>
        /// DiscountPercent accepts any double. With no range check, 150.0 or -5.0 is stored as
        /// given. So is double.NaN, which then compares unequal to itself when read back.
        /// </summary>
        public double DiscountPercent {
            get {
                return this.DiscountPercentField;
            }
            set {
                this.RegisterChangedField("DiscountPercent");
                this.DiscountPercentField = value;
            }
        }
        
        /// <summary>
        /// Setting VatLiable to vLiable, value 1, or vEC, value 2, calls RegisterChangedField in
        /// the same way as any other member. The setter does not look at the previous value.
        /// </summary>
        public BusinessPartner.VatLiableType VatLiable {
            get {
                return this.VatLiableField;
            }
            set {
                this.RegisterChangedField("VatLiable");
                this.VatLiableField = value;
            }
        }
        
        public string FederalTaxID {
            get {
                return this.FederalTaxIDField;
            }
            set {
                this.RegisterChangedField("FederalTaxID");
                this.FederalTaxIDField = value;
            }
        }
        
        /// <summary>
        /// DeductibleAtSource and DeductionPercent are not linked here. Setting DeductibleAtSource
        /// to tNO leaves DeductionPercent at whatever it held, and a non-zero DeductionPercent is
        /// stored even while DeductibleAtSource is tNO.
        /// </summary>
        public BusinessPartner.DeductibleAtSourceType DeductibleAtSource {
            get {
                return this.DeductibleAtSourceField;
            }
            set {
                this.RegisterChangedField("DeductibleAtSource");
                this.DeductibleAtSourceField = value;
            }
        }
        
        public double DeductionPercent {
            get {
                return this.DeductionPercentField;
            }
            set {
                this.RegisterChangedField("DeductionPercent");
                this.DeductionPercentField = value;
            }
        }
        
        /// <summary>
        /// Two records holding differently formatted text for the same day compare unequal as
        /// strings, because no normalisation happens in this setter.
        /// </summary>
        public string DeductionValidUntil {
            get {
                return this.DeductionValidUntilField;
            }
            set {
                this.RegisterChangedField("DeductionValidUntil");
                this.DeductionValidUntilField = value;
            }
        }
        
        public long PriceListNum {
            get {
                return this.PriceListNumField;
            }
            set {
                this.RegisterChangedField("PriceListNum");
                this.PriceListNumField = value;
            }
        }
        
        /// <summary>
        /// The literal passed to RegisterChangedField is "IntrestRatePercent", spelled exactly like
        /// the property. Any string comparison against that registered name needs the same
        /// spelling.
        /// </summary>
        public double IntrestRatePercent {
            get {
                return this.IntrestRatePercentField;
            }
            set {
                this.RegisterChangedField("IntrestRatePercent");
                this.IntrestRatePercentField = value;
            }
        }
        
        public double CommissionPercent {
            get {
                return this.CommissionPercentField;
            }
            set {
                this.RegisterChangedField("CommissionPercent");
                this.CommissionPercentField = value;
            }
        }
        
        public long CommissionGroupCode {
            get {
                return this.CommissionGroupCodeField;
            }
            set {
                this.RegisterChangedField("CommissionGroupCode");
                this.CommissionGroupCodeField = value;
            }
        }
        
        /// <summary>
        /// FreeText, like Notes, accepts text of any length. This setter does no trimming or
        /// truncation.
        /// </summary>
        public string FreeText {
            get {
                return this.FreeTextField;
            }
            set {
                this.RegisterChangedField("FreeText");
                this.FreeTextField = value;
            }
        }

        public long SalesPersonCode {
            get {
                return this.SalesPersonCodeField;
            }
            set {
                this.RegisterChangedField("SalesPersonCode");
                this.SalesPersonCodeField = value;
            }
        }
        
        /// <summary>
        /// Currency is stored as a string and is not checked against any list of codes. Lowercase
        /// and uppercase forms are kept as typed.
        /// </summary>
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                this.RegisterChangedField("Currency");
                this.CurrencyField = value;
            }
        }
        
        public string RateDiffAccount {
            get {
                return this.RateDiffAccountField;
            }
            set {
                this.RegisterChangedField("RateDiffAccount");
                this.RateDiffAccountField = value;
            }
        }
        
        public string Cellular {
            get {
                return this.CellularField;
            }
            set {
                this.RegisterChangedField("Cellular");
                this.CellularField = value;
            }
        }
        
        /// <summary>
        /// AvarageLate is a long, so fractional values cannot be held. A caller holding 2.7 has to
        /// convert it first, and a cast to long truncates it to 2.
        /// </summary>
        public long AvarageLate {
            get {
                return this.AvarageLateField;
            }
            set {
                this.RegisterChangedField("AvarageLate");
                this.AvarageLateField = value;
            }
        }
        
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.RegisterChangedField("City");
                this.CityField = value;
            }
        }
        
        public string County {
            get {
                return this.CountyField;
            }
            set {
                this.RegisterChangedField("County");
                this.CountyField = value;
            }
        }
        
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                this.RegisterChangedField("Country");
                this.CountryField = value;
            }
        }
        
        public string MailCity {
            get {
                return this.MailCityField;
            }
            set {
                this.RegisterChangedField("MailCity");
                this.MailCityField = value;
            }
        }
        
        public string MailCounty {
            get {
                return this.MailCountyField;
            }
            set {
                this.RegisterChangedField("MailCounty");
                this.MailCountyField = value;
            }
        }
        
        public string MailCountry {
            get {
                return this.MailCountryField;
            }
            set {
                this.RegisterChangedField("MailCountry");
                this.MailCountryField = value;
            }
        }
        
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                this.RegisterChangedField("EmailAddress");
                this.EmailAddressField = value;
            }
        }
        
        public string Picture {
            get {
                return this.PictureField;
            }
            set {
                this.RegisterChangedField("Picture");
                this.PictureField = value;
            }
        }
        
        public string DefaultAccount {
            get {
                return this.DefaultAccountField;
            }
            set {
                this.RegisterChangedField("DefaultAccount");
                this.DefaultAccountField = value;
            }
        }
        
        public string DefaultBranch {
            get {
                return this.DefaultBranchField;
            }
            set {
                this.RegisterChangedField("DefaultBranch");
                this.DefaultBranchField = value;
            }
        }
        
        public string DefaultBankCode {
            get {
                return this.DefaultBankCodeField;
            }
            set {
                this.RegisterChangedField("DefaultBankCode");
                this.DefaultBankCodeField = value;
            }
        }
        
        public string AdditionalID {
            get {
                return this.AdditionalIDField;
            }
            set {
                this.RegisterChangedField("AdditionalID");
                this.AdditionalIDField = value;
            }
        }
        
        public string Pager {
            get {
                return this.PagerField;
            }
            set {
                this.RegisterChangedField("Pager");
                this.PagerField = value;
            }
        }
        
        /// <summary>
        /// FatherCard is a string and FatherType an enum with its own default. Setting FatherCard
        /// to null does not reset FatherType, which keeps cPayments_sum or whatever was last
        /// assigned.
        /// </summary>
        public string FatherCard {
            get {
                return this.FatherCardField;
            }
            set {
                this.RegisterChangedField("FatherCard");
                this.FatherCardField = value;
            }
        }
        
        public string CardForeignName {
            get {
                return this.CardForeignNameField;
            }
            set {
                this.RegisterChangedField("CardForeignName");
                this.CardForeignNameField = value;
            }
        }
        
        public BusinessPartner.FatherTypeType FatherType {
            get {
                return this.FatherTypeField;
            }
            set {
                this.RegisterChangedField("FatherType");
                this.FatherTypeField = value;
            }
        }
        
        public string DeductionOffice {
            get {
                return this.DeductionOfficeField;
            }
            set {
                this.RegisterChangedField("DeductionOffice");
                this.DeductionOfficeField = value;
            }
        }
        
        /// <summary>
        /// ExportCode is kept as text, so codes with letters or leading zeros survive unchanged.
        /// </summary>
        public string ExportCode {
            get {
                return this.ExportCodeField;
            }
            set {
                this.RegisterChangedField("ExportCode");
                this.ExportCodeField = value;
            }
        }
        
        public double MinIntrest {
            get {
                return this.MinIntrestField;
            }
            set {
                this.RegisterChangedField("MinIntrest");
                this.MinIntrestField = value;
            }
        }
        
        /// <summary>
        /// CurrentAccountBalance, OpenDeliveryNotesBalance and OpenOrdersBalance have ordinary
        /// setters, so assigning them calls RegisterChangedField just like any editable field.
        /// Nothing in this class makes them read-only, and nothing recalculates them.
        /// </summary>
        public double CurrentAccountBalance {
            get {
                return this.CurrentAccountBalanceField;
            }
            set {
                this.RegisterChangedField("CurrentAccountBalance");
                this.CurrentAccountBalanceField = value;
            }
        }
        
        public double OpenDeliveryNotesBalance {
            get {
                return this.OpenDeliveryNotesBalanceField;
            }
            set {
                this.RegisterChangedField("OpenDeliveryNotesBalance");
                this.OpenDeliveryNotesBalanceField = value;
            }
        }
        
        public double OpenOrdersBalance {
            get {
                return this.OpenOrdersBalanceField;
            }
            set {
                this.RegisterChangedField("OpenOrdersBalance");
                this.OpenOrdersBalanceField = value;
            }
        }
        
        public string VatGroup {
            get {
                return this.VatGroupField;
            }
            set {
                this.RegisterChangedField("VatGroup");
                this.VatGroupField = value;
            }
        }
        
        /// <summary>
        /// ShippingType is a numeric code, not an enum, so any long is accepted, including values
        /// that match no shipping type.
        /// </summary>
        public long ShippingType {
            get {
                return this.ShippingTypeField;
            }
            set {
                this.RegisterChangedField("ShippingType");
                this.ShippingTypeField = value;
            }
        }
        
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.RegisterChangedField("Password");
                this.PasswordField = value;
            }
        }
        
        public string Indicator {
            get {
                return this.IndicatorField;
            }
            set {
                this.RegisterChangedField("Indicator");
                this.IndicatorField = value;
            }
        }
        
        /// <summary>
        /// IBAN is stored as typed. This setter runs no checksum or length test, and spaces inside
        /// the value are kept.
        /// </summary>
        public string IBAN {
            get {
                return this.IBANField;
            }
            set {
                this.RegisterChangedField("IBAN");
                this.IBANField = value;
            }
        }
        
        /// <summary>
        /// CreditCardCode is a long, while CreditCardNum and CreditCardExpiration are strings. The
        /// expiration is not parsed, so any text is kept.
        /// </summary>
        public long CreditCardCode {
            get {
                return this.CreditCardCodeField;
            }
            set {
                this.RegisterChangedField("CreditCardCode");
                this.CreditCardCodeField = value;
            }
        }
        
        public string CreditCardNum {
            get {
                return this.CreditCardNumField;
            }
            set {
                this.RegisterChangedField("CreditCardNum");
                this.CreditCardNumField = value;
            }
        }
        
        public string CreditCardExpiration {
            get {
                return this.CreditCardExpirationField;
            }
            set {
                this.RegisterChangedField("CreditCardExpiration");
                this.CreditCardExpirationField = value;
            }
        }
        
        public string DebitorAccount {
            get {
                return this.DebitorAccountField;
            }
            set {
                this.RegisterChangedField("DebitorAccount");
                this.DebitorAccountField = value;
            }
        }
        
        public long OpenOpportunities {
            get {
                return this.OpenOpportunitiesField;
            }
            set {
                this.RegisterChangedField("OpenOpportunities");
                this.OpenOpportunitiesField = value;
            }
        }
        
        /// <summary>
        /// Valid holds tNO or tYES and starts at tNO. ValidFrom, ValidTo and ValidRemarks are set
        /// independently, so changing Valid to tYES neither fills nor clears those three strings.
        /// </summary>
        public BusinessPartner.ValidType Valid {
            get {
                return this.ValidField;
            }
            set {
                this.RegisterChangedField("Valid");
                this.ValidField = value;
            }
        }
        
        public string ValidFrom {
            get {
                return this.ValidFromField;
            }
            set {
                this.RegisterChangedField("ValidFrom");
                this.ValidFromField = value;
            }
        }
        
        /// <summary>
        /// ValidTo is not compared with ValidFrom here, so a ValidTo earlier than ValidFrom is
        /// stored as given.
        /// </summary>
        public string ValidTo {
            get {
                return this.ValidToField;
            }
            set {
                this.RegisterChangedField("ValidTo");
                this.ValidToField = value;
            }
        }
        
        public string ValidRemarks {
            get {
                return this.ValidRemarksField;
            }
            set {
                this.RegisterChangedField("ValidRemarks");
                this.ValidRemarksField = value;
            }
        }
        
        /// <summary>
        /// Frozen uses FrozenType, a different enum from ValidType even though both declare tNO and
        /// tYES. Assigning a ValidType value here needs an explicit cast, which maps by underlying
        /// value: tNO 0 to tNO 0 and tYES 1 to tYES 1.
        /// </summary>
        public BusinessPartner.FrozenType Frozen {
            get {
                return this.FrozenField;
            }
            set {
                this.RegisterChangedField("Frozen");
                this.FrozenField = value;
            }
        }
        
        public string FrozenFrom {
            get {
                return this.FrozenFromField;
            }
            set {
                this.RegisterChangedField("FrozenFrom");
                this.FrozenFromField = value;
            }
        }
        
        public string FrozenTo {
            get {
                return this.FrozenToField;
            }
            set {
                this.RegisterChangedField("FrozenTo");
                this.FrozenToField = value;
            }
        }
        
        /// <summary>
        /// FrozenRemarks is independent of Frozen. Remarks entered while Frozen is tYES stay in
        /// place after Frozen is set back to tNO.
        /// </summary>
        public string FrozenRemarks {
            get {
                return this.FrozenRemarksField;
            }
            set {
                this.RegisterChangedField("FrozenRemarks");
                this.FrozenRemarksField = value;
            }
        }
        
        public string Block {
            get {
                return this.BlockField;
            }
            set {
                this.RegisterChangedField("Block");
                this.BlockField = value;
            }
        }
        
        public string BillToState {
            get {
                return this.BillToStateField;
            }
            set {
                this.RegisterChangedField("BillToState");
                this.BillToStateField = value;
            }
        }
        
        public string ExemptNum {
            get {
                return this.ExemptNumField;
            }
            set {
                this.RegisterChangedField("ExemptNum");
                this.ExemptNumField = value;
            }
        }
        
        public long Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.RegisterChangedField("Priority");
                this.PriorityField = value;
            }
        }
        
        /// <summary>
        /// FormCode1099 is a long while Box1099 is a string. The two are set separately, and
        /// neither setter reads the other.
        /// </summary>
        public long FormCode1099 {
            get {
                return this.FormCode1099Field;
            }
            set {
                this.RegisterChangedField("FormCode1099");
                this.FormCode1099Field = value;
            }
        }
        
        public string Box1099 {
            get {
                return this.Box1099Field;
            }
            set {
                this.RegisterChangedField("Box1099");
                this.Box1099Field = value;
            }
        }
        
        /// <summary>
        /// PeymentMethodCode is a single string, separate from the BPPaymentMethods object near the
        /// end of the class. Assigning one does not alter the other.
        /// </summary>
        public string PeymentMethodCode {
            get {
                return this.PeymentMethodCodeField;
            }
            set {
                this.RegisterChangedField("PeymentMethodCode");
                this.PeymentMethodCodeField = value;
            }
        }
        
        public BusinessPartner.BackOrderType BackOrder {
            get {
                return this.BackOrderField;
            }
            set {
                this.RegisterChangedField("BackOrder");
                this.BackOrderField = value;
            }
        }
        
        public BusinessPartner.PartialDeliveryType PartialDelivery {
            get {
                return this.PartialDeliveryField;
            }
            set {
                this.RegisterChangedField("PartialDelivery");
                this.PartialDeliveryField = value;
            }
        }
        
        public BusinessPartner.BlockDunningType BlockDunning {
            get {
                return this.BlockDunningField;
            }
            set {
                this.RegisterChangedField("BlockDunning");
                this.BlockDunningField = value;
            }
        }
        
        /// <summary>
        /// BankCountry and HouseBankCountry are two separate strings. Setting one leaves the other
        /// as it was.
        /// </summary>
        public string BankCountry {
            get {
                return this.BankCountryField;
            }
            set {
                this.RegisterChangedField("BankCountry");
                this.BankCountryField = value;
            }
        }
        
        public string HouseBank {
            get {
                return this.HouseBankField;
            }
            set {
                this.RegisterChangedField("HouseBank");
                this.HouseBankField = value;
            }
        }
        
        public string HouseBankCountry {
            get {
                return this.HouseBankCountryField;
            }
            set {
                this.RegisterChangedField("HouseBankCountry");
                this.HouseBankCountryField = value;
            }
        }
        
        public string HouseBankAccount {
            get {
                return this.HouseBankAccountField;
            }
            set {
                this.RegisterChangedField("HouseBankAccount");
                this.HouseBankAccountField = value;
            }
        }
        
        public string ShipToDefault {
            get {
                return this.ShipToDefaultField;
            }
            set {
                this.RegisterChangedField("ShipToDefault");
                this.ShipToDefaultField = value;
            }
        }
        
        /// <summary>
        /// DunningLevel is a long and DunningDate a string. Nothing here advances or resets one
        /// when the other changes.
        /// </summary>
        public long DunningLevel {
            get {
                return this.DunningLevelField;
            }
            set {
                this.RegisterChangedField("DunningLevel");
                this.DunningLevelField = value;
            }
        }
        
        public string DunningDate {
            get {
                return this.DunningDateField;
            }
            set {
                this.RegisterChangedField("DunningDate");
                this.DunningDateField = value;
            }
        }
        
        /// <summary>
        /// CollectionAuthorization starts at tNO, and changing it does not touch DME or
        /// InstructionKey, which stay as independent strings.
        /// </summary>
        public BusinessPartner.CollectionAuthorizationType CollectionAuthorization {
            get {
                return this.CollectionAuthorizationField;
            }
            set {
                this.RegisterChangedField("CollectionAuthorization");
                this.CollectionAuthorizationField = value;
            }
        }
        
        public string DME {
            get {
                return this.DMEField;
            }
            set {
                this.RegisterChangedField("DME");
                this.DMEField = value;
            }
        }
        
        public string InstructionKey {
            get {
                return this.InstructionKeyField;
            }
            set {
                this.RegisterChangedField("InstructionKey");
                this.InstructionKeyField = value;
            }
        }
        
        public BusinessPartner.SinglePaymentType SinglePayment {
            get {
                return this.SinglePaymentField;
            }
            set {
                this.RegisterChangedField("SinglePayment");
                this.SinglePaymentField = value;
            }
        }
        
        public string ISRBillerID {
            get {
                return this.ISRBillerIDField;
            }
            set {
                this.RegisterChangedField("ISRBillerID");
                this.ISRBillerIDField = value;
            }
        }
        
        /// <summary>
        /// PaymentBlock is a tNO/tYES enum, while PaymentBlockDescription is a long, not a string.
        /// A description has to be supplied as a number to be stored.
        /// </summary>
        public BusinessPartner.PaymentBlockType PaymentBlock {
            get {
                return this.PaymentBlockField;
            }
            set {
                this.RegisterChangedField("PaymentBlock");
                this.PaymentBlockField = value;
            }
        }
        
        public string ReferenceDetails {
            get {
                return this.ReferenceDetailsField;
            }
            set {
                this.RegisterChangedField("ReferenceDetails");
                this.ReferenceDetailsField = value;
            }
        }
        
        public string HouseBankBranch {
            get {
                return this.HouseBankBranchField;
            }
            set {
                this.RegisterChangedField("HouseBankBranch");
                this.HouseBankBranchField = value;
            }
        }
        
        public string OwnerIDNumber {
            get {
                return this.OwnerIDNumberField;
            }
            set {
                this.RegisterChangedField("OwnerIDNumber");
                this.OwnerIDNumberField = value;
            }
        }
        
        public long PaymentBlockDescription {
            get {
                return this.PaymentBlockDescriptionField;
            }
            set {
                this.RegisterChangedField("PaymentBlockDescription");
                this.PaymentBlockDescriptionField = value;
            }
        }
        
        public string TaxExemptionLetterNum {
            get {
                return this.TaxExemptionLetterNumField;
            }
            set {
                this.RegisterChangedField("TaxExemptionLetterNum");
                this.TaxExemptionLetterNumField = value;
            }
        }
        
        /// <summary>
        /// MaxAmountOfExemption is a double with no lower bound here, so a negative amount is
        /// stored as given.
        /// </summary>
        public double MaxAmountOfExemption {
            get {
                return this.MaxAmountOfExemptionField;
            }
            set {
                this.RegisterChangedField("MaxAmountOfExemption");
                this.MaxAmountOfExemptionField = value;
            }
        }
        
        /// <summary>
        /// ExemptionValidityDateFrom and ExemptionValidityDateTo are not compared with each other,
        /// so the stored range may be empty or reversed.
        /// </summary>
        public string ExemptionValidityDateFrom {
            get {
                return this.ExemptionValidityDateFromField;
            }
            set {
                this.RegisterChangedField("ExemptionValidityDateFrom");
                this.ExemptionValidityDateFromField = value;
            }
        }
        
        public string ExemptionValidityDateTo {
            get {
                return this.ExemptionValidityDateToField;
            }
            set {
                this.RegisterChangedField("ExemptionValidityDateTo");
                this.ExemptionValidityDateToField = value;
            }
        }
        
        /// <summary>
        /// LinkedBusinessPartner holds text only. No lookup happens here, so a value naming no
        /// existing record is stored all the same.
        /// </summary>
        public string LinkedBusinessPartner {
            get {
                return this.LinkedBusinessPartnerField;
            }
            set {
                this.RegisterChangedField("LinkedBusinessPartner");
                this.LinkedBusinessPartnerField = value;
            }
        }
        
        /// <summary>
        /// LastMultiReconciliationNum is set through an ordinary setter. Nothing in this class
        /// increments it.
        /// </summary>
        public long LastMultiReconciliationNum {
            get {
                return this.LastMultiReconciliationNumField;
            }
            set {
                this.RegisterChangedField("LastMultiReconciliationNum");
                this.LastMultiReconciliationNumField = value;
            }
        }
        
        public BusinessPartner.DeferredTaxType DeferredTax {
            get {
                return this.DeferredTaxField;
            }
            set {
                this.RegisterChangedField("DeferredTax");
                this.DeferredTaxField = value;
            }
        }
        
        public BusinessPartner.EqualizationType Equalization {
            get {
                return this.EqualizationField;
            }
            set {
                this.RegisterChangedField("Equalization");
                this.EqualizationField = value;
            }
        }
        
        /// <summary>
        /// Setting SubjectToWithholdingTax to tNO leaves WTCode, CertificateNumber and
        /// ExpirationDate untouched. Each keeps the value it last received.
        /// </summary>
        public BusinessPartner.SubjectToWithholdingTaxType SubjectToWithholdingTax {
            get {
                return this.SubjectToWithholdingTaxField;
            }
            set {
                this.RegisterChangedField("SubjectToWithholdingTax");
                this.SubjectToWithholdingTaxField = value;
            }
        }
        
        public string CertificateNumber {
            get {
                return this.CertificateNumberField;
            }
            set {
                this.RegisterChangedField("CertificateNumber");
                this.CertificateNumberField = value;
            }
        }
        
        public string ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.RegisterChangedField("ExpirationDate");
                this.ExpirationDateField = value;
            }
        }
        
        public string NationalInsuranceNum {
            get {
                return this.NationalInsuranceNumField;
            }
            set {
                this.RegisterChangedField("NationalInsuranceNum");
                this.NationalInsuranceNumField = value;
            }
        }
        
        public BusinessPartner.AccrualCriteriaType AccrualCriteria {
            get {
                return this.AccrualCriteriaField;
            }
            set {
                this.RegisterChangedField("AccrualCriteria");
                this.AccrualCriteriaField = value;
            }
        }
        
        public string WTCode {
            get {
                return this.WTCodeField;
            }
            set {
                this.RegisterChangedField("WTCode");
                this.WTCodeField = value;
            }
        }
        
        public string BillToBuildingFloorRoom {
            get {
                return this.BillToBuildingFloorRoomField;
            }
            set {
                this.RegisterChangedField("BillToBuildingFloorRoom");
                this.BillToBuildingFloorRoomField = value;
            }
        }
        
        public string DownPaymentClearAct {
            get {
                return this.DownPaymentClearActField;
            }
            set {
                this.RegisterChangedField("DownPaymentClearAct");
                this.DownPaymentClearActField = value;
            }
        }
        
        public string ChannelBP {
            get {
                return this.ChannelBPField;
            }
            set {
                this.RegisterChangedField("ChannelBP");
                this.ChannelBPField = value;
            }
        }
        
        public long DefaultTechnician {
            get {
                return this.DefaultTechnicianField;
            }
            set {
                this.RegisterChangedField("DefaultTechnician");
                this.DefaultTechnicianField = value;
            }
        }
        
        public string BilltoDefault {
            get {
                return this.BilltoDefaultField;
            }
            set {
                this.RegisterChangedField("BilltoDefault");
                this.BilltoDefaultField = value;
            }
        }
        
        public string CustomerBillofExchangDisc {
            get {
                return this.CustomerBillofExchangDiscField;
            }
            set {
                this.RegisterChangedField("CustomerBillofExchangDisc");
                this.CustomerBillofExchangDiscField = value;
            }
        }
        
        /// <summary>
        /// Territory is a long, so it starts at 0 like the other numeric codes, and the getter
        /// cannot distinguish an unassigned value from an explicit 0.
        /// </summary>
        public long Territory {
            get {
                return this.TerritoryField;
            }
            set {
                this.RegisterChangedField("Territory");
                this.TerritoryField = value;
            }
        }
        
        public string ShipToBuildingFloorRoom {
            get {
                return this.ShipToBuildingFloorRoomField;
            }
            set {
                this.RegisterChangedField("ShipToBuildingFloorRoom");
                this.ShipToBuildingFloorRoomField = value;
            }
        }
        
        public string CustomerBillofExchangPres {
            get {
                return this.CustomerBillofExchangPresField;
            }
            set {
                this.RegisterChangedField("CustomerBillofExchangPres");
                this.CustomerBillofExchangPresField = value;
            }
        }
        
        public string ProjectCode {
            get {
                return this.ProjectCodeField;
            }
            set {
                this.RegisterChangedField("ProjectCode");
                this.ProjectCodeField = value;
            }
        }
        
        public string VatGroupLatinAmerica {
            get {
                return this.VatGroupLatinAmericaField;
            }
            set {
                this.RegisterChangedField("VatGroupLatinAmerica");
                this.VatGroupLatinAmericaField = value;
            }
        }
        
        public string DunningTerm {
            get {
                return this.DunningTermField;
            }
            set {
                this.RegisterChangedField("DunningTerm");
                this.DunningTermField = value;
            }
        }
        
        /// <summary>
        /// Website is plain text. It is not checked to be a well-formed address, and relative or
        /// partial text is kept as typed.
        /// </summary>
        public string Website {
            get {
                return this.WebsiteField;
            }
            set {
                this.RegisterChangedField("Website");
                this.WebsiteField = value;
            }
        }
        
        public string OtherReceivablePayable {
            get {
                return this.OtherReceivablePayableField;
            }
            set {
                this.RegisterChangedField("OtherReceivablePayable");
                this.OtherReceivablePayableField = value;
            }
        }
        
        public string BillofExchangeonCollection {
            get {
                return this.BillofExchangeonCollectionField;
            }
            set {
                this.RegisterChangedField("BillofExchangeonCollection");
                this.BillofExchangeonCollectionField = value;
            }
        }
        
        public BusinessPartner.CompanyPrivateType CompanyPrivate {
            get {
                return this.CompanyPrivateField;
            }
            set {
                this.RegisterChangedField("CompanyPrivate");
                this.CompanyPrivateField = value;
            }
        }
        
        /// <summary>
        /// LanguageCode is numeric and has no check against a fixed list, so any long is accepted.
        /// </summary>
        public long LanguageCode {
            get {
                return this.LanguageCodeField;
            }
            set {
                this.RegisterChangedField("LanguageCode");
                this.LanguageCodeField = value;
            }
        }
        
        public string UnpaidBillofExchange {
            get {
                return this.UnpaidBillofExchangeField;
            }
            set {
                this.RegisterChangedField("UnpaidBillofExchange");
                this.UnpaidBillofExchangeField = value;
            }
        }
        
        public long WithholdingTaxDeductionGroup {
            get {
                return this.WithholdingTaxDeductionGroupField;
            }
            set {
                this.RegisterChangedField("WithholdingTaxDeductionGroup");
                this.WithholdingTaxDeductionGroupField = value;
            }
        }
        
        public long ClosingDateProcedureNumber {
            get {
                return this.ClosingDateProcedureNumberField;
            }
            set {
                this.RegisterChangedField("ClosingDateProcedureNumber");
                this.ClosingDateProcedureNumberField = value;
            }
        }
        
        public string Profession {
            get {
                return this.ProfessionField;
            }
            set {
                this.RegisterChangedField("Profession");
                this.ProfessionField = value;
            }
        }
        
        public string BankChargesAllocationCode {
            get {
                return this.BankChargesAllocationCodeField;
            }
            set {
                this.RegisterChangedField("BankChargesAllocationCode");
                this.BankChargesAllocationCodeField = value;
            }
        }
        
        /// <summary>
        /// To get trr_CompanyDefault, value 3, a caller has to assign it, because an unassigned
        /// record reads trr_RoundDown, value 0.
        /// </summary>
        public BusinessPartner.TaxRoundingRuleType TaxRoundingRule {
            get {
                return this.TaxRoundingRuleField;
            }
            set {
                this.RegisterChangedField("TaxRoundingRule");
                this.TaxRoundingRuleField = value;
            }
        }
        
        /// <summary>
        /// Properties1 through Properties64 each expose their own flag with a separate enum type.
        /// The registered name for this one is "Properties1", and the digit in the name is the only
        /// thing that tells the 64 setters apart.
        /// </summary>
        public BusinessPartner.Properties1Type Properties1 {
            get {
                return this.Properties1Field;
            }
            // No flag setter reads or changes any other flag. Setting Properties1 to tYES leaves
            // Properties2 through Properties64 unchanged.
            set {
                this.RegisterChangedField("Properties1");
                this.Properties1Field = value;
            }
        }
        
        /// <summary>
        /// Properties1Type and Properties2Type are separate types, so Properties2 = Properties1
        /// does not compile. An explicit cast such as (BusinessPartner.Properties2Type)Properties1
        /// copies tNO to tNO and tYES to tYES by value.
        /// </summary>
        public BusinessPartner.Properties2Type Properties2 {
            get {
                return this.Properties2Field;
            }
            set {
                this.RegisterChangedField("Properties2");
                this.Properties2Field = value;
            }
        }
        
        public BusinessPartner.Properties3Type Properties3 {
            get {
                return this.Properties3Field;
            }
            set {
                this.RegisterChangedField("Properties3");
                this.Properties3Field = value;
            }
        }
        
        public BusinessPartner.Properties4Type Properties4 {
            get {
                return this.Properties4Field;
            }
            set {
                this.RegisterChangedField("Properties4");
                this.Properties4Field = value;
            }
        }
        
        public BusinessPartner.Properties5Type Properties5 {
            get {
                return this.Properties5Field;
            }
            set {
                this.RegisterChangedField("Properties5");
                this.Properties5Field = value;
            }
        }
        
        public BusinessPartner.Properties6Type Properties6 {
            get {
                return this.Properties6Field;
            }
            set {
                this.RegisterChangedField("Properties6");
                this.Properties6Field = value;
            }
        }
        
        public BusinessPartner.Properties7Type Properties7 {
            get {
                return this.Properties7Field;
            }
            set {
                this.RegisterChangedField("Properties7");
                this.Properties7Field = value;
            }
        }
        
        public BusinessPartner.Properties8Type Properties8 {
            get {
                return this.Properties8Field;
            }
            set {
                this.RegisterChangedField("Properties8");
                this.Properties8Field = value;
            }
        }
        
        public BusinessPartner.Properties9Type Properties9 {
            get {
                return this.Properties9Field;
            }
            set {
                this.RegisterChangedField("Properties9");
                this.Properties9Field = value;
            }
        }
        
        public BusinessPartner.Properties10Type Properties10 {
            get {
                return this.Properties10Field;
            }
            set {
                this.RegisterChangedField("Properties10");
                this.Properties10Field = value;
            }
        }
        
        public BusinessPartner.Properties11Type Properties11 {
            get {
                return this.Properties11Field;
            }
            set {
                this.RegisterChangedField("Properties11");
                this.Properties11Field = value;
            }
        }
        
        public BusinessPartner.Properties12Type Properties12 {
            get {
                return this.Properties12Field;
            }
            set {
                this.RegisterChangedField("Properties12");
                this.Properties12Field = value;
            }
        }
        
        public BusinessPartner.Properties13Type Properties13 {
            get {
                return this.Properties13Field;
            }
            set {
                this.RegisterChangedField("Properties13");
                this.Properties13Field = value;
            }
        }
        
        public BusinessPartner.Properties14Type Properties14 {
            get {
                return this.Properties14Field;
            }
            set {
                this.RegisterChangedField("Properties14");
                this.Properties14Field = value;
            }
        }
        
        public BusinessPartner.Properties15Type Properties15 {
            get {
                return this.Properties15Field;
            }
            set {
                this.RegisterChangedField("Properties15");
                this.Properties15Field = value;
            }
        }
        
        public BusinessPartner.Properties16Type Properties16 {
            get {
                return this.Properties16Field;
            }
            set {
                this.RegisterChangedField("Properties16");
                this.Properties16Field = value;
            }
        }
        
        public BusinessPartner.Properties17Type Properties17 {
            get {
                return this.Properties17Field;
            }
            set {
                this.RegisterChangedField("Properties17");
                this.Properties17Field = value;
            }
        }
        
        public BusinessPartner.Properties18Type Properties18 {
            get {
                return this.Properties18Field;
            }
            set {
                this.RegisterChangedField("Properties18");
                this.Properties18Field = value;
            }
        }
        
        public BusinessPartner.Properties19Type Properties19 {
            get {
                return this.Properties19Field;
            }
            set {
                this.RegisterChangedField("Properties19");
                this.Properties19Field = value;
            }
        }
        
        public BusinessPartner.Properties20Type Properties20 {
            get {
                return this.Properties20Field;
            }
            set {
                this.RegisterChangedField("Properties20");
                this.Properties20Field = value;
            }
        }
        
        public BusinessPartner.Properties21Type Properties21 {
            get {
                return this.Properties21Field;
            }
            set {
                this.RegisterChangedField("Properties21");
                this.Properties21Field = value;
            }
        }
        
        public BusinessPartner.Properties22Type Properties22 {
            get {
                return this.Properties22Field;
            }
            set {
                this.RegisterChangedField("Properties22");
                this.Properties22Field = value;
            }
        }
        
        public BusinessPartner.Properties23Type Properties23 {
            get {
                return this.Properties23Field;
            }
            set {
                this.RegisterChangedField("Properties23");
                this.Properties23Field = value;
            }
        }
        
        public BusinessPartner.Properties24Type Properties24 {
            get {
                return this.Properties24Field;
            }
            set {
                this.RegisterChangedField("Properties24");
                this.Properties24Field = value;
            }
        }
        
        public BusinessPartner.Properties25Type Properties25 {
            get {
                return this.Properties25Field;
            }
            set {
                this.RegisterChangedField("Properties25");
                this.Properties25Field = value;
            }
        }
        
        public BusinessPartner.Properties26Type Properties26 {
            get {
                return this.Properties26Field;
            }
            set {
                this.RegisterChangedField("Properties26");
                this.Properties26Field = value;
            }
        }
        
        public BusinessPartner.Properties27Type Properties27 {
            get {
                return this.Properties27Field;
            }
            set {
                this.RegisterChangedField("Properties27");
                this.Properties27Field = value;
            }
        }
        
        public BusinessPartner.Properties28Type Properties28 {
            get {
                return this.Properties28Field;
            }
            set {
                this.RegisterChangedField("Properties28");
                this.Properties28Field = value;
            }
        }
        
        public BusinessPartner.Properties29Type Properties29 {
            get {
                return this.Properties29Field;
            }
            set {
                this.RegisterChangedField("Properties29");
                this.Properties29Field = value;
            }
        }
        
        public BusinessPartner.Properties30Type Properties30 {
            get {
                return this.Properties30Field;
            }
            set {
                this.RegisterChangedField("Properties30");
                this.Properties30Field = value;
            }
        }
        
        public BusinessPartner.Properties31Type Properties31 {
            get {
                return this.Properties31Field;
            }
            set {
                this.RegisterChangedField("Properties31");
                this.Properties31Field = value;
            }
        }
        
        /// <summary>
        /// The flags cannot be indexed by number. Each of the 64 has its own name and type, so code
        /// that sets several of them in a loop has to go through reflection or a list of the
        /// individual properties.
        /// </summary>
        public BusinessPartner.Properties32Type Properties32 {
            get {
                return this.Properties32Field;
            }
            set {
                this.RegisterChangedField("Properties32");
                this.Properties32Field = value;
            }
        }
        
        public BusinessPartner.Properties33Type Properties33 {
            get {
                return this.Properties33Field;
            }
            set {
                this.RegisterChangedField("Properties33");
                this.Properties33Field = value;
            }
        }
        
        public BusinessPartner.Properties34Type Properties34 {
            get {
                return this.Properties34Field;
            }
            set {
                this.RegisterChangedField("Properties34");
                this.Properties34Field = value;
            }
        }
        
        public BusinessPartner.Properties35Type Properties35 {
            get {
                return this.Properties35Field;
            }
            set {
                this.RegisterChangedField("Properties35");
                this.Properties35Field = value;
            }
        }
        
        public BusinessPartner.Properties36Type Properties36 {
            get {
                return this.Properties36Field;
            }
            set {
                this.RegisterChangedField("Properties36");
                this.Properties36Field = value;
            }
        }
        
        public BusinessPartner.Properties37Type Properties37 {
            get {
                return this.Properties37Field;
            }
            set {
                this.RegisterChangedField("Properties37");
                this.Properties37Field = value;
            }
        }
        
        public BusinessPartner.Properties38Type Properties38 {
            get {
                return this.Properties38Field;
            }
            set {
                this.RegisterChangedField("Properties38");
                this.Properties38Field = value;
            }
        }
        
        public BusinessPartner.Properties39Type Properties39 {
            get {
                return this.Properties39Field;
            }
            set {
                this.RegisterChangedField("Properties39");
                this.Properties39Field = value;
            }
        }
        
        public BusinessPartner.Properties40Type Properties40 {
            get {
                return this.Properties40Field;
            }
            set {
                this.RegisterChangedField("Properties40");
                this.Properties40Field = value;
            }
        }
        
        public BusinessPartner.Properties41Type Properties41 {
            get {
                return this.Properties41Field;
            }
            set {
                this.RegisterChangedField("Properties41");
                this.Properties41Field = value;
            }
        }
        
        public BusinessPartner.Properties42Type Properties42 {
            get {
                return this.Properties42Field;
            }
            set {
                this.RegisterChangedField("Properties42");
                this.Properties42Field = value;
            }
        }
        
        public BusinessPartner.Properties43Type Properties43 {
            get {
                return this.Properties43Field;
            }
            set {
                this.RegisterChangedField("Properties43");
                this.Properties43Field = value;
            }
        }
        
        public BusinessPartner.Properties44Type Properties44 {
            get {
                return this.Properties44Field;
            }
            set {
                this.RegisterChangedField("Properties44");
                this.Properties44Field = value;
            }
        }
        
        public BusinessPartner.Properties45Type Properties45 {
            get {
                return this.Properties45Field;
            }
            set {
                this.RegisterChangedField("Properties45");
                this.Properties45Field = value;
            }
        }
        
        public BusinessPartner.Properties46Type Properties46 {
            get {
                return this.Properties46Field;
            }
            set {
                this.RegisterChangedField("Properties46");
                this.Properties46Field = value;
            }
        }
        
        public BusinessPartner.Properties47Type Properties47 {
            get {
                return this.Properties47Field;
            }
            set {
                this.RegisterChangedField("Properties47");
                this.Properties47Field = value;
            }
        }
        
        public BusinessPartner.Properties48Type Properties48 {
            get {
                return this.Properties48Field;
            }
            set {
                this.RegisterChangedField("Properties48");
                this.Properties48Field = value;
            }
        }
        
        public BusinessPartner.Properties49Type Properties49 {
            get {
                return this.Properties49Field;
            }
            set {
                this.RegisterChangedField("Properties49");
                this.Properties49Field = value;
            }
        }
        
        public BusinessPartner.Properties50Type Properties50 {
            get {
                return this.Properties50Field;
            }
            set {
                this.RegisterChangedField("Properties50");
                this.Properties50Field = value;
            }
        }
        
        public BusinessPartner.Properties51Type Properties51 {
            get {
                return this.Properties51Field;
            }
            set {
                this.RegisterChangedField("Properties51");
                this.Properties51Field = value;
            }
        }
        
        public BusinessPartner.Properties52Type Properties52 {
            get {
                return this.Properties52Field;
            }
            set {
                this.RegisterChangedField("Properties52");
                this.Properties52Field = value;
            }
        }
        
        public BusinessPartner.Properties53Type Properties53 {
            get {
                return this.Properties53Field;
            }
            set {
                this.RegisterChangedField("Properties53");
                this.Properties53Field = value;
            }
        }
        
        public BusinessPartner.Properties54Type Properties54 {
            get {
                return this.Properties54Field;
            }
            set {
                this.RegisterChangedField("Properties54");
                this.Properties54Field = value;
            }
        }
        
        public BusinessPartner.Properties55Type Properties55 {
            get {
                return this.Properties55Field;
            }
            set {
                this.RegisterChangedField("Properties55");
                this.Properties55Field = value;
            }
        }
        
        public BusinessPartner.Properties56Type Properties56 {
            get {
                return this.Properties56Field;
            }
            set {
                this.RegisterChangedField("Properties56");
                this.Properties56Field = value;
            }
        }
        
        public BusinessPartner.Properties57Type Properties57 {
            get {
                return this.Properties57Field;
            }
            set {
                this.RegisterChangedField("Properties57");
                this.Properties57Field = value;
            }
        }
        
        public BusinessPartner.Properties58Type Properties58 {
            get {
                return this.Properties58Field;
            }
            set {
                this.RegisterChangedField("Properties58");
                this.Properties58Field = value;
            }
        }
        
        public BusinessPartner.Properties59Type Properties59 {
            get {
                return this.Properties59Field;
            }
            set {
                this.RegisterChangedField("Properties59");
                this.Properties59Field = value;
            }
        }
        
        public BusinessPartner.Properties60Type Properties60 {
            get {
                return this.Properties60Field;
            }
            set {
                this.RegisterChangedField("Properties60");
                this.Properties60Field = value;
            }
        }
        
        public BusinessPartner.Properties61Type Properties61 {
            get {
                return this.Properties61Field;
            }
            set {
                this.RegisterChangedField("Properties61");
                this.Properties61Field = value;
            }
        }
        
        public BusinessPartner.Properties62Type Properties62 {
            get {
                return this.Properties62Field;
            }
            set {
                this.RegisterChangedField("Properties62");
                this.Properties62Field = value;
            }
        }
        
        public BusinessPartner.Properties63Type Properties63 {
            get {
                return this.Properties63Field;
            }
            set {
                this.RegisterChangedField("Properties63");
                this.Properties63Field = value;
            }
        }
        
        /// <summary>
        /// Properties64 is the last of the flags. This class has no Properties65 property, field or
        /// enum.
        /// </summary>
        public BusinessPartner.Properties64Type Properties64 {
            get {
                return this.Properties64Field;
            }
            set {
                this.RegisterChangedField("Properties64");
                this.Properties64Field = value;
            }
        }
        
        /// <summary>
        /// CompanyRegistrationNumber and VerificationNumber are independent strings, and neither is
        /// checked against the other.
        /// </summary>
        public string CompanyRegistrationNumber {
            get {
                return this.CompanyRegistrationNumberField;
            }
            set {
                this.RegisterChangedField("CompanyRegistrationNumber");
                this.CompanyRegistrationNumberField = value;
            }
        }
        
        public string VerificationNumber {
            get {
                return this.VerificationNumberField;
            }
            set {
                this.RegisterChangedField("VerificationNumber");
                this.VerificationNumberField = value;
            }
        }
        
        /// <summary>
        /// DiscountBaseObject starts at dgboNone. Assigning dgboItems, value 4, calls
        /// RegisterChangedField with "DiscountBaseObject" like any other choice.
        /// </summary>
        public BusinessPartner.DiscountBaseObjectType DiscountBaseObject {
            get {
                return this.DiscountBaseObjectField;
            }
            set {
                this.RegisterChangedField("DiscountBaseObject");
                this.DiscountBaseObjectField = value;
            }
        }
        
        /// <summary>
        /// DiscountRelations and EffectiveDiscount are separate properties of separate enum types
        /// with identical member names. Setting one does not change the other. Copying between them
        /// needs an explicit cast, which keeps the value, for example dgrAverageDiscount 2 to
        /// dgrAverageDiscount 2.
        /// </summary>
        public BusinessPartner.DiscountRelationsType DiscountRelations {
            get {
                return this.DiscountRelationsField;
            }
            set {
                this.RegisterChangedField("DiscountRelations");
                this.DiscountRelationsField = value;
            }
        }
        
        public BusinessPartner.TypeReportType TypeReport {
            get {
                return this.TypeReportField;
            }
            set {
                this.RegisterChangedField("TypeReport");
                this.TypeReportField = value;
            }
        }
        
        /// <summary>
        /// ThresholdOverlook and SurchargeOverlook are separate yes/no values with their own types.
        /// Each starts at tNO and changes only through its own setter.
        /// </summary>
        public BusinessPartner.ThresholdOverlookType ThresholdOverlook {
            get {
                return this.ThresholdOverlookField;
            }
            set {
                this.RegisterChangedField("ThresholdOverlook");
                this.ThresholdOverlookField = value;
            }
        }
        
        public BusinessPartner.SurchargeOverlookType SurchargeOverlook {
            get {
                return this.SurchargeOverlookField;
            }
            set {
                this.RegisterChangedField("SurchargeOverlook");
                this.SurchargeOverlookField = value;
            }
        }
        
        public string DownPaymentInterimAccount {
            get {
                return this.DownPaymentInterimAccountField;
            }
            set {
                this.RegisterChangedField("DownPaymentInterimAccount");
                this.DownPaymentInterimAccountField = value;
            }
        }
        
        public BusinessPartner.OperationCode347Type OperationCode347 {
            get {
                return this.OperationCode347Field;
            }
            set {
                this.RegisterChangedField("OperationCode347");
                this.OperationCode347Field = value;
            }
        }
        
        /// <summary>
        /// InsuranceOperation347 is a yes/no value independent of OperationCode347. Setting it to
        /// tYES leaves OperationCode347 at its current member.
        /// </summary>
        public BusinessPartner.InsuranceOperation347Type InsuranceOperation347 {
            get {
                return this.InsuranceOperation347Field;
            }
            set {
                this.RegisterChangedField("InsuranceOperation347");
                this.InsuranceOperation347Field = value;
            }
        }
        
        public BusinessPartner.HierarchicalDeductionType HierarchicalDeduction {
            get {
                return this.HierarchicalDeductionField;
            }
            set {
                this.RegisterChangedField("HierarchicalDeduction");
                this.HierarchicalDeductionField = value;
            }
        }
        
        public BusinessPartner.ShaamGroupType ShaamGroup {
            get {
                return this.ShaamGroupField;
            }
            set {
                this.RegisterChangedField("ShaamGroup");
                this.ShaamGroupField = value;
            }
        }
        
        public BusinessPartner.WithholdingTaxCertifiedType WithholdingTaxCertified {
            get {
                return this.WithholdingTaxCertifiedField;
            }
            set {
                this.RegisterChangedField("WithholdingTaxCertified");
                this.WithholdingTaxCertifiedField = value;
            }
        }
        
        public BusinessPartner.BookkeepingCertifiedType BookkeepingCertified {
            get {
                return this.BookkeepingCertifiedField;
            }
            set {
                this.RegisterChangedField("BookkeepingCertified");
                this.BookkeepingCertifiedField = value;
            }
        }
        
        public string PlanningGroup {
            get {
                return this.PlanningGroupField;
            }
            set {
                this.RegisterChangedField("PlanningGroup");
                this.PlanningGroupField = value;
            }
        }
        
        public BusinessPartner.AffiliateType Affiliate {
            get {
                return this.AffiliateField;
            }
            set {
                this.RegisterChangedField("Affiliate");
                this.AffiliateField = value;
            }
        }
        
        public long Industry {
            get {
                return this.IndustryField;
            }
            set {
                this.RegisterChangedField("Industry");
                this.IndustryField = value;
            }
        }
        
        /// <summary>
        /// VatIDNum, VATRegistrationNumber, FederalTaxID and UnifiedFederalTaxID are four separate
        /// strings. None of these setters copies into the others, so each has to be assigned on its
        /// own.
        /// </summary>
        public string VatIDNum {
            get {
                return this.VatIDNumField;
            }
            set {
                this.RegisterChangedField("VatIDNum");
                this.VatIDNumField = value;
            }
        }
        
        /// <summary>
        /// DatevAccount is a long, so an account given with leading zeros loses them when converted
        /// to be stored here.
        /// </summary>
        public long DatevAccount {
            get {
                return this.DatevAccountField;
            }
            set {
                this.RegisterChangedField("DatevAccount");
                this.DatevAccountField = value;
            }
        }
        
        public BusinessPartner.DatevFirstDataEntryType DatevFirstDataEntry {
            get {
                return this.DatevFirstDataEntryField;
            }
            set {
                this.RegisterChangedField("DatevFirstDataEntry");
                this.DatevFirstDataEntryField = value;
            }
        }
        
        public string GTSRegNo {
            get {
                return this.GTSRegNoField;
            }
            set {
                this.RegisterChangedField("GTSRegNo");
                this.GTSRegNoField = value;
            }
        }
        
        public string GTSBankAccountNo {
            get {
                return this.GTSBankAccountNoField;
            }
            set {
                this.RegisterChangedField("GTSBankAccountNo");
                this.GTSBankAccountNoField = value;
            }
        }
        
        public string GTSBillingAddrTel {
            get {
                return this.GTSBillingAddrTelField;
            }
            set {
                this.RegisterChangedField("GTSBillingAddrTel");
                this.GTSBillingAddrTelField = value;
            }
        }
        
        /// <summary>
        /// ETaxWebSite is a long, not a string, so it takes a numeric code rather than an address.
        /// </summary>
        public long ETaxWebSite {
            get {
                return this.ETaxWebSiteField;
            }
            set {
                this.RegisterChangedField("ETaxWebSite");
                this.ETaxWebSiteField = value;
            }
        }
        
        public string HouseBankIBAN {
            get {
                return this.HouseBankIBANField;
            }
            set {
                this.RegisterChangedField("HouseBankIBAN");
                this.HouseBankIBANField = value;
            }
        }
        
        public string VATRegistrationNumber {
            get {
                return this.VATRegistrationNumberField;
            }
            set {
                this.RegisterChangedField("VATRegistrationNumber");
                this.VATRegistrationNumberField = value;
            }
        }
        
        public string RepresentativeName {
            get {
                return this.RepresentativeNameField;
            }
            set {
                this.RegisterChangedField("RepresentativeName");
                this.RepresentativeNameField = value;
            }
        }
        
        public string IndustryType {
            get {
                return this.IndustryTypeField;
            }
            set {
                this.RegisterChangedField("IndustryType");
                this.IndustryTypeField = value;
            }
        }
        
        public string BusinessType {
            get {
                return this.BusinessTypeField;
            }
            set {
                this.RegisterChangedField("BusinessType");
                this.BusinessTypeField = value;
            }
        }
        
        /// <summary>
        /// Series is numeric and starts at 0. Assigning 0 explicitly calls RegisterChangedField,
        /// while leaving it unassigned does not.
        /// </summary>
        public long Series {
            get {
                return this.SeriesField;
            }
            set {
                this.RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }
        
        /// <summary>
        /// Setting AutomaticPosting to apInterestAndFee does not require InterestAccount or
        /// FeeAccount to be set. Both stay null on a fresh record until assigned.
        /// </summary>
        public BusinessPartner.AutomaticPostingType AutomaticPosting {
            get {
                return this.AutomaticPostingField;
            }
            set {
                this.RegisterChangedField("AutomaticPosting");
                this.AutomaticPostingField = value;
            }
        }
        
        public string InterestAccount {
            get {
                return this.InterestAccountField;
            }
            set {
                this.RegisterChangedField("InterestAccount");
                this.InterestAccountField = value;
            }
        }
        
        public string FeeAccount {
            get {
                return this.FeeAccountField;
            }
            set {
                this.RegisterChangedField("FeeAccount");
                this.FeeAccountField = value;
            }
        }
        
        public long CampaignNumber {
            get {
                return this.CampaignNumberField;
            }
            set {
                this.RegisterChangedField("CampaignNumber");
                this.CampaignNumberField = value;
            }
        }
        
        public string AliasName {
            get {
                return this.AliasNameField;
            }
            set {
                this.RegisterChangedField("AliasName");
                this.AliasNameField = value;
            }
        }
        
        public long DefaultBlanketAgreementNumber {
            get {
                return this.DefaultBlanketAgreementNumberField;
            }
            set {
                this.RegisterChangedField("DefaultBlanketAgreementNumber");
                this.DefaultBlanketAgreementNumberField = value;
            }
        }
        
        public BusinessPartner.EffectiveDiscountType EffectiveDiscount {
            get {
                return this.EffectiveDiscountField;
            }
            set {
                this.RegisterChangedField("EffectiveDiscount");
                this.EffectiveDiscountField = value;
            }
        }
        
        /// <summary>
        /// Setting NoDiscounts to tYES does not clear DiscountPercent, DiscountRelations or
        /// DiscountGroups. Each keeps its own value.
        /// </summary>
        public BusinessPartner.NoDiscountsType NoDiscounts {
            get {
                return this.NoDiscountsField;
            }
            set {
                this.RegisterChangedField("NoDiscounts");
                this.NoDiscountsField = value;
            }
        }
        
        /// <summary>
        /// GlobalLocationNumber is a string, so leading zeros and its full digit count are kept
        /// exactly as given.
        /// </summary>
        public string GlobalLocationNumber {
            get {
                return this.GlobalLocationNumberField;
            }
            set {
                this.RegisterChangedField("GlobalLocationNumber");
                this.GlobalLocationNumberField = value;
            }
        }
        
        public string EDISenderID {
            get {
                return this.EDISenderIDField;
            }
            set {
                this.RegisterChangedField("EDISenderID");
                this.EDISenderIDField = value;
            }
        }
        
        public string EDIRecipientID {
            get {
                return this.EDIRecipientIDField;
            }
            set {
                this.RegisterChangedField("EDIRecipientID");
                this.EDIRecipientIDField = value;
            }
        }
        
        /// <summary>
        /// ResidenNumber holds one of six ResidenNumberType members, not a number, despite its
        /// name.
        /// </summary>
        public BusinessPartner.ResidenNumberType ResidenNumber {
            get {
                return this.ResidenNumberField;
            }
            set {
                this.RegisterChangedField("ResidenNumber");
                this.ResidenNumberField = value;
            }
        }
        
        public string RelationshipCode {
            get {
                return this.RelationshipCodeField;
            }
            set {
                this.RegisterChangedField("RelationshipCode");
                this.RelationshipCodeField = value;
            }
        }
        
        /// <summary>
        /// RelationshipDateFrom and RelationshipDateTill are not compared, and setting
        /// RelationshipCode does not fill either of them.
        /// </summary>
        public string RelationshipDateFrom {
            get {
                return this.RelationshipDateFromField;
            }
            set {
                this.RegisterChangedField("RelationshipDateFrom");
                this.RelationshipDateFromField = value;
            }
        }
        
        public string RelationshipDateTill {
            get {
                return this.RelationshipDateTillField;
            }
            set {
                this.RegisterChangedField("RelationshipDateTill");
                this.RelationshipDateTillField = value;
            }
        }
        
        public string UnifiedFederalTaxID {
            get {
                return this.UnifiedFederalTaxIDField;
            }
            set {
                this.RegisterChangedField("UnifiedFederalTaxID");
                this.UnifiedFederalTaxIDField = value;
            }
        }
        
        /// <summary>
        /// Nested objects are replaced as whole references. The setter calls RegisterChangedField
        /// with "BPAddresses" only when something is assigned to this property. Changing the
        /// contents of the object returned by the getter goes through that object's own members and
        /// never reaches this setter.
        /// </summary>
        public BPAddresses BPAddresses {
            get {
                return this.BPAddressesField;
            }
            // Assigning null is allowed and calls RegisterChangedField like any other value.
            // Afterwards the getter returns null.
            set {
                this.RegisterChangedField("BPAddresses");
                this.BPAddressesField = value;
            }
        }
        
        /// <summary>
        /// ContactEmployees is set independently of ContactPerson, and neither setter reads the
        /// other.
        /// </summary>
        public ContactEmployees ContactEmployees {
            get {
                return this.ContactEmployeesField;
            }
            set {
                this.RegisterChangedField("ContactEmployees");
                this.ContactEmployeesField = value;
            }
        }
        
        public BPAccountReceivablePaybleCollection BPAccountReceivablePaybleCollection {
            get {
                return this.BPAccountReceivablePaybleCollectionField;
            }
            set {
                this.RegisterChangedField("BPAccountReceivablePaybleCollection");
                this.BPAccountReceivablePaybleCollectionField = value;
            }
        }
        
        public BPPaymentMethods BPPaymentMethods {
            get {
                return this.BPPaymentMethodsField;
            }
            set {
                this.RegisterChangedField("BPPaymentMethods");
                this.BPPaymentMethodsField = value;
            }
        }
        
        public BPWithholdingTaxCollection BPWithholdingTaxCollection {
            get {
                return this.BPWithholdingTaxCollectionField;
            }
            set {
                this.RegisterChangedField("BPWithholdingTaxCollection");
                this.BPWithholdingTaxCollectionField = value;
            }
        }
        
        public BPPaymentDates BPPaymentDates {
            get {
                return this.BPPaymentDatesField;
            }
            set {
                this.RegisterChangedField("BPPaymentDates");
                this.BPPaymentDatesField = value;
            }
        }
        
        public BPBranchAssignment BPBranchAssignment {
            get {
                return this.BPBranchAssignmentField;
            }
            set {
                this.RegisterChangedField("BPBranchAssignment");
                this.BPBranchAssignmentField = value;
            }
        }
        
        /// <summary>
        /// BPBankAccounts is held apart from DefaultBankCode, DefaultAccount and IBAN. Assigning
        /// this object does not update those strings.
        /// </summary>
        public BPBankAccounts BPBankAccounts {
            get {
                return this.BPBankAccountsField;
            }
            set {
                this.RegisterChangedField("BPBankAccounts");
                this.BPBankAccountsField = value;
            }
        }
        
        /// <summary>
        /// BPFiscalTaxIDCollection is separate from the single FederalTaxID string, and assigning
        /// one leaves the other unchanged.
        /// </summary>
        public BPFiscalTaxIDCollection BPFiscalTaxIDCollection {
            get {
                return this.BPFiscalTaxIDCollectionField;
            }
            set {
                this.RegisterChangedField("BPFiscalTaxIDCollection");
                this.BPFiscalTaxIDCollectionField = value;
            }
        }
        
        public DiscountGroups DiscountGroups {
            get {
                return this.DiscountGroupsField;
            }
            set {
                this.RegisterChangedField("DiscountGroups");
                this.DiscountGroupsField = value;
            }
        }
        
        /// <summary>
        /// BPIntrastatExtension is the last settable property. Its setter keeps the same order as
        /// every other one, calling RegisterChangedField with "BPIntrastatExtension" before the
        /// field changes.
        /// </summary>
        public BPIntrastatExtension BPIntrastatExtension {
            get {
                return this.BPIntrastatExtensionField;
            }
            set {
                this.RegisterChangedField("BPIntrastatExtension");
                this.BPIntrastatExtensionField = value;
            }
        }
        
        /// <summary>
        /// Members take the default underlying values 0, 1 and 2 in declaration order, so
        /// (int)CardTypeType.cSupplier is 1. Inserting a member above cLid would shift cLid's
        /// number and change what stored numeric values mean.
        /// </summary>
        public enum CardTypeType {
            
            cCustomer,
            
            cSupplier,
            
            cLid,
        }
        
        /// <summary>
        /// vExempted is 0, vLiable 1 and vEC 2. Because vExempted comes first, it is the default of
        /// VatLiableField.
        /// </summary>
        public enum VatLiableType {
            
            vExempted,
            
            vLiable,
            
            vEC,
        }
        
        /// <summary>
        /// Most enums in this class use this two-member layout: tNO is 0 and tYES is 1, so tNO is
        /// what an unassigned field holds. Each such enum is its own type even though the members
        /// match.
        /// </summary>
        public enum DeductibleAtSourceType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// cPayments_sum is 0 and cDelivery_sum is 1.
        /// </summary>
        public enum FatherTypeType {
            
            cPayments_sum,
            
            cDelivery_sum,
        }
        
        /// <summary>
        /// Converting from a bool needs a conditional, for example flag ? ValidType.tYES :
        /// ValidType.tNO, because casting a bool to this enum does not compile.
        /// </summary>
        public enum ValidType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Reading a FrozenType as a bool works the other way: Frozen == FrozenType.tYES yields
        /// true. An out-of-range value such as (FrozenType)2 yields false there, because it equals
        /// neither member.
        /// </summary>
        public enum FrozenType {
            
            tNO,
            
            tYES,
        }
        
        public enum BackOrderType {
            
            tNO,
            
            tYES,
        }
        
        public enum PartialDeliveryType {
            
            tNO,
            
            tYES,
        }
        
        public enum BlockDunningType {
            
            tNO,
            
            tYES,
        }
        
        public enum CollectionAuthorizationType {
            
            tNO,
            
            tYES,
        }
        
        public enum SinglePaymentType {
            
            tNO,
            
            tYES,
        }
        
        public enum PaymentBlockType {
            
            tNO,
            
            tYES,
        }
        
        public enum DeferredTaxType {
            
            tNO,
            
            tYES,
        }
        
        public enum EqualizationType {
            
            tNO,
            
            tYES,
        }
        
        public enum SubjectToWithholdingTaxType {
            
            tNO,
            
            tYES,
        }
        
        public enum AccrualCriteriaType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// trr_RoundDown is 0, trr_RoundUp 1, trr_RoundOff 2 and trr_CompanyDefault 3.
        /// </summary>
        public enum TaxRoundingRuleType {
            
            trr_RoundDown,
            
            trr_RoundUp,
            
            trr_RoundOff,
            
            trr_CompanyDefault,
        }
        
        /// <summary>
        /// Properties1Type through Properties64Type are 64 separate enum declarations with the same
        /// two members. None derives from another, and their only shared base is System.Enum, so
        /// code that treats them alike has to go through System.Enum or integer casts.
        /// </summary>
        public enum Properties1Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties2Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties3Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties4Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties5Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties6Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties7Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties8Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties9Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties10Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties11Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties12Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties13Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties14Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties15Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties16Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties17Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties18Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties19Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties20Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties21Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties22Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties23Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties24Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties25Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties26Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties27Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties28Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties29Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties30Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties31Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties32Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties33Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties34Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties35Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties36Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties37Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties38Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties39Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties40Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties41Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties42Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties43Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties44Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties45Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties46Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties47Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties48Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties49Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties50Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties51Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties52Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties53Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties54Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties55Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties56Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties57Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties58Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties59Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties60Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties61Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties62Type {
            
            tNO,
            
            tYES,
        }
        
        public enum Properties63Type {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Last of the flag enums, and the type of Properties64Field.
        /// </summary>
        public enum Properties64Type {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// cCompany is 0 and cPrivate is 1, so CompanyPrivateField starts at cCompany.
        /// </summary>
        public enum CompanyPrivateType {
            
            cCompany,
            
            cPrivate,
        }
        
        /// <summary>
        /// Members run from dgboNone 0 to dgboItems 4 in declaration order.
        /// </summary>
        public enum DiscountBaseObjectType {
            
            dgboNone,
            
            dgboItemGroups,
            
            dgboItemProperties,
            
            dgboManufacturer,
            
            dgboItems,
        }
        
        /// <summary>
        /// dgrLowestDiscount is 0, dgrHighestDiscount 1, dgrAverageDiscount 2, dgrDiscountTotals 3
        /// and dgrMultipliedDiscount 4. EffectiveDiscountType lists the same names in the same
        /// order, which keeps casts between the two aligned. Reordering either enum alone would
        /// break that alignment.
        /// </summary>
        public enum DiscountRelationsType {
            
            dgrLowestDiscount,
            
            dgrHighestDiscount,
            
            dgrAverageDiscount,
            
            dgrDiscountTotals,
            
            dgrMultipliedDiscount,
        }
        
        /// <summary>
        /// atCompany is 0 and atOthers is 1, so TypeReportField starts at atCompany.
        /// </summary>
        public enum TypeReportType {
            
            atCompany,
            
            atOthers,
        }
        
        public enum ThresholdOverlookType {
            
            tNO,
            
            tYES,
        }
        
        public enum SurchargeOverlookType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Six members numbered 0 to 5 in declaration order, ending with ocTravelAgenciesSales at
        /// 5.
        /// </summary>
        public enum OperationCode347Type {
            
            ocGoodsOrServiciesAcquisitions,
            
            ocPublicEntitiesAcquisitions,
            
            ocTravelAgenciesPurchases,
            
            ocSalesOrServicesRevenues,
            
            ocPublicSubsidies,
            
            ocTravelAgenciesSales,
        }
        
        public enum InsuranceOperation347Type {
            
            tNO,
            
            tYES,
        }
        
        public enum HierarchicalDeductionType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Five members numbered 0 to 4, from sgServicesAndAsset to sgInterestExchangeRateDiffs.
        /// </summary>
        public enum ShaamGroupType {
            
            sgServicesAndAsset,
            
            sgAgriculturalProducts,
            
            sgInsuranceCommissions,
            
            sgWHTaxInstructions,
            
            sgInterestExchangeRateDiffs,
        }
        
        public enum WithholdingTaxCertifiedType {
            
            tNO,
            
            tYES,
        }
        
        public enum BookkeepingCertifiedType {
            
            tNO,
            
            tYES,
        }
        
        public enum AffiliateType {
            
            tNO,
            
            tYES,
        }
        
        public enum DatevFirstDataEntryType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// apNo is 0, apInterestAndFee 1, apInterestOnly 2 and apFeeOnly 3. Without a [Flags]
        /// attribute these are exclusive choices, so apInterestAndFee cannot be built by combining
        /// apInterestOnly and apFeeOnly: 2 | 3 gives 3, which is apFeeOnly.
        /// </summary>
        public enum AutomaticPostingType {
            
            apNo,
            
            apInterestAndFee,
            
            apInterestOnly,
            
            apFeeOnly,
        }
        
        /// <summary>
        /// Same names and order as DiscountRelationsType, with values 0 to 4.
        /// EffectiveDiscountField starts at dgrLowestDiscount.
        /// </summary>
        public enum EffectiveDiscountType {
            
            dgrLowestDiscount,
            
            dgrHighestDiscount,
            
            dgrAverageDiscount,
            
            dgrDiscountTotals,
            
            dgrMultipliedDiscount,
        }
        
        public enum NoDiscountsType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Six members, from rntSpanishFiscalID at 0 to rntOtherDocument at 5.
        /// </summary>
        public enum ResidenNumberType {
            
            rntSpanishFiscalID,
            
            rntVATRegistrationNumber,
            
            rntPassport,
            
            rntFiscalIDIssuedbytheResidenceCountry,
            
            rntCertificateofFiscalResidence,
            
            rntOtherDocument,
        }
    }
}
