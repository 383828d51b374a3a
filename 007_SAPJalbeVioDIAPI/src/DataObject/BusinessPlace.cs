/*
 * Holds one business place record as a flat set of scalar properties plus two nested lists, one of
 * IE numbers and one of tributary infos. Each setter passes its own property name as a string to
 * RegisterChangedField, inherited from DIData, and then stores the value; getters only return the
 * backing field. Yes/no settings use three separate two-value enums whose tNO member is 0, so a
 * new instance reads tNO for each of them. Codes are held as longs or strings, dates as strings,
 * and nothing here converts or cross-checks one value against another.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{   
    /// <summary>
    /// Fiscal · Additional Business Presence Code· Setup (Maintenance Screen)
    /// Business·Place
    /// </summary>
    public class BusinessPlace : DIData
    {   
        #region BPLMainType enum
        /// <summary>
        /// A two-value flag with tNO as 0, so MainBPL reads tNO on a new instance without its
        /// setter ever running or its name being registered.
        /// </summary>
        public enum MainBPLType{
            tNO = 0,
            tYES = 1
        };
        #endregion

        #region BPLDisableType enum
        /// <summary>
        /// Kept as its own enum even though it has the same tNO/tYES values as the other two, so a
        /// value of one of these types cannot be assigned to another without a cast.
        /// </summary>
        public enum DisabledType{
            tNO = 0,
            tYES = 1
        };
        #endregion

        #region Opting4ICMSType enum
        /// <summary>
        /// Backs Opting4ICMS and uses the same 0/1 layout as the other flags here.
        /// </summary>
        public enum Opting4ICMSType{
            tNO = 0,
            tYES = 1
        };
        #endregion

        #region Fields
        /// <summary>
        /// These backing fields are written only through the matching setters below. Their defaults
        /// (0 for long, null for strings and lists, tNO for the flags) never pass through
        /// RegisterChangedField.
        /// </summary>
        private long BPLIDField;
        private string BPLNameField;
        private string BPLNameForeignField;
        private string VATRegNumField;
        private string RepNameField;
        private string IndustryField;
        private string BusinessField;
        private string AddressField;
        private string AddressforeignField;
        private MainBPLType MainBPLField;
        private string TaxOfficeNoField;
        private DisabledType DisabledField;
        /// <summary>
        /// The three default IDs and the tax code are plain strings; this class does not look them
        /// up or check that they exist.
        /// </summary>
        private string DefaultCustomerIDField;
        private string DefaultVendorIDField;
        private string DefaultWarehouseIDField;
        private string DefaultTaxCodeField;
        private string TaxOfficeField;
        private string FederalTaxIDField;
        private string FederalTaxID2Field;
        private string FederalTaxID3Field;
        private string AdditionalIdNumberField;
        /// <summary>
        /// The code fields from here on are longs or strings as declared, and each holds whatever
        /// number or text is assigned, with no range check.
        /// </summary>
        private long NatureOfCompanyCodeField;
        private long EconomicActivityTypeCodeField;
        private string CreditContributionOriginCodeField;
        private string IPIPeriodCodeField;
        private long CooperativeAssociationTypeCodeField;
        private long ProfitTaxationCodeField;
        private long CompanyQualificationCodeField;
        private long DeclarerTypeCodeField;
        private string PreferredStateCodeField;
        /// <summary>
        /// These structured address parts are kept apart from the single Address and Addressforeign
        /// strings above, and setting one does not update the other.
        /// </summary>
        private string AddressTypeField;
        private string StreetField;
        private string StreetNoField;
        private string BuildingField;
        private string ZipCodeField;
        private string BlockField;
        private string CityField;
        private string StateField;
        private string CountyField;
        private string CountryField;
        private string AliasNameField;
        private string CommercialRegisterField;
        /// <summary>
        /// A date kept as a string and stored exactly as assigned, with no parsing or format check.
        /// </summary>
        private string DateOfIncorporationField;
        private string SPEDProfileField;
        private long EnvironmentTypeField;
        private Opting4ICMSType Opting4ICMSField;
        private string PaymentClearingAccountField;
        private string GlobalLocationNumberField;
        /// <summary>
        /// The two nested collections start as null, so a list must be assigned before items can be
        /// added to it through the getter.
        /// </summary>
        private BusinessPlaceIENumbers BusinessPlaceIENumbersField;
        private BusinessPlaceTributaryInfos BusinessPlaceTributaryInfosField;
        #endregion

        #region Properties
        /// <summary>
        /// Read-only, with no setter and no backing field in this class; every read returns the
        /// result of LazyGetFields from DIData.
        /// </summary>
        public UserFields UserFields { get { return LazyGetFields(); } }
        /// <summary>
        /// Shares its name with BPLID on BusinessPlaceIENumber and BusinessPlaceTributaryInfo, but
        /// this class does not copy it into the items of the nested lists.
        /// </summary>
        public long BPLID
        {
            // The name is registered before the value is assigned, so the call happens even when
            // the assigned value equals the current one.
            set { RegisterChangedField("BPLID"); BPLIDField = value; }
            get { return BPLIDField; }
        }
        public string BPLName
        {
            set { RegisterChangedField("BPLName"); BPLNameField = value; }
            get { return BPLNameField; }
        }
        public string BPLNameForeign
        {
            set { RegisterChangedField("BPLNameForeign"); BPLNameForeignField = value; }
            get { return BPLNameForeignField; }
        }
        public string VATRegNum
        {
            set { RegisterChangedField("VATRegNum"); VATRegNumField = value; }
            get { return VATRegNumField; }
        }
        public string RepName
        {
            set { RegisterChangedField("RepName"); RepNameField = value; }
            get { return RepNameField; }
        }
        public string Industry
        {
            set { RegisterChangedField("Industry"); IndustryField = value; }
            get { return IndustryField; }
        }
        public string Business
        {
            set { RegisterChangedField("Business"); BusinessField = value; }
            get { return BusinessField; }
        }
        public string Address
        {
            set { RegisterChangedField("Address"); AddressField = value; }
            get { return AddressField; }
        }
        public string Addressforeign
        {
            set { RegisterChangedField("Addressforeign"); AddressforeignField = value; }
            get { return AddressforeignField; }
        }
        /// <summary>
        /// Typed as MainBPLType rather than bool, so any int cast to the enum, such as
        /// (MainBPLType)2, is stored as given because the setter does no validation.
        /// </summary>
        public MainBPLType MainBPL
        {
            set { RegisterChangedField("MainBPL"); MainBPLField = value; }
            get { return MainBPLField; }
        }
        public string TaxOfficeNo
        {
            set { RegisterChangedField("TaxOfficeNo"); TaxOfficeNoField = value; }
            get { return TaxOfficeNoField; }
        }
        /// <summary>
        /// For example, after new BusinessPlace() Disabled reads tNO, and assigning Disabled =
        /// DisabledType.tNO still calls RegisterChangedField("Disabled") even though nothing
        /// changed.
        /// </summary>
        public DisabledType Disabled
        {
            set { RegisterChangedField("Disabled"); DisabledField = value; }
            get { return DisabledField; }
        }
        public string DefaultCustomerID
        {
            set { RegisterChangedField("DefaultCustomerID"); DefaultCustomerIDField = value; }
            get { return DefaultCustomerIDField; }
        }
        public string DefaultVendorID
        {
            set { RegisterChangedField("DefaultVendorID"); DefaultVendorIDField = value; }
            get { return DefaultVendorIDField; }
        }
        public string DefaultWarehouseID
        {
            set { RegisterChangedField("DefaultWarehouseID"); DefaultWarehouseIDField = value; }
            get { return DefaultWarehouseIDField; }
        }
        public string DefaultTaxCode
        {
            set { RegisterChangedField("DefaultTaxCode"); DefaultTaxCodeField = value; }
            get { return DefaultTaxCodeField; }
        }
        public string TaxOffice
        {
            set { RegisterChangedField("TaxOffice"); TaxOfficeField = value; }
            get { return TaxOfficeField; }
        }
        /// <summary>
        /// The three federal tax ID slots are independent strings, so filling FederalTaxID2 does
        /// not require FederalTaxID to be set.
        /// </summary>
        public string FederalTaxID
        {
            set { RegisterChangedField("FederalTaxID"); FederalTaxIDField = value; }
            get { return FederalTaxIDField; }
        }
        public string FederalTaxID2
        {
            set { RegisterChangedField("FederalTaxID2"); FederalTaxID2Field = value; }
            get { return FederalTaxID2Field; }
        }
        public string FederalTaxID3
        {
            set { RegisterChangedField("FederalTaxID3"); FederalTaxID3Field = value; }
            get { return FederalTaxID3Field; }
        }
        public string AdditionalIdNumber
        {
            set { RegisterChangedField("AdditionalIdNumber"); AdditionalIdNumberField = value; }
            get { return AdditionalIdNumberField; }
        }
        /// <summary>
        /// A long cannot be null, so an unassigned code and an explicit 0 read the same through the
        /// getter. The only difference is whether the setter, and with it RegisterChangedField, has
        /// run.
        /// </summary>
        public long NatureOfCompanyCode
        {
            set { RegisterChangedField("NatureOfCompanyCode"); NatureOfCompanyCodeField = value; }
            get { return NatureOfCompanyCodeField; }
        }
        public long EconomicActivityTypeCode
        {
            set { RegisterChangedField("EconomicActivityTypeCode"); EconomicActivityTypeCodeField = value; }
            get { return EconomicActivityTypeCodeField; }
        }
        public string CreditContributionOriginCode
        {
            set { RegisterChangedField("CreditContributionOriginCode"); CreditContributionOriginCodeField = value; }
            get { return CreditContributionOriginCodeField; }
        }
        public string IPIPeriodCode
        {
            set { RegisterChangedField("IPIPeriodCode"); IPIPeriodCodeField = value; }
            get { return IPIPeriodCodeField; }
        }
        public long CooperativeAssociationTypeCode
        {
            set { RegisterChangedField("CooperativeAssociationTypeCode"); CooperativeAssociationTypeCodeField = value; }
            get { return CooperativeAssociationTypeCodeField; }
        }
        public long ProfitTaxationCode
        {
            set { RegisterChangedField("ProfitTaxationCode"); ProfitTaxationCodeField = value; }
            get { return ProfitTaxationCodeField; }
        }
        public long CompanyQualificationCode
        {
            set { RegisterChangedField("CompanyQualificationCode"); CompanyQualificationCodeField = value; }
            get { return CompanyQualificationCodeField; }
        }
        public long DeclarerTypeCode
        {
            set { RegisterChangedField("DeclarerTypeCode"); DeclarerTypeCodeField = value; }
            get { return DeclarerTypeCodeField; }
        }
        /// <summary>
        /// Stored as text and kept separate from State below; nothing here keeps the two
        /// consistent.
        /// </summary>
        public string PreferredStateCode
        {
            set { RegisterChangedField("PreferredStateCode"); PreferredStateCodeField = value; }
            get { return PreferredStateCodeField; }
        }
        /// <summary>
        /// The literal passed to RegisterChangedField in each setter matches the property name
        /// character for character, so renaming a property means changing its literal as well to
        /// keep the two the same.
        /// </summary>
        public string AddressType
        {
            set { RegisterChangedField("AddressType"); AddressTypeField = value; }
            get { return AddressTypeField; }
        }
        public string Street
        {
            set { RegisterChangedField("Street"); StreetField = value; }
            get { return StreetField; }
        }
        public string StreetNo
        {
            set { RegisterChangedField("StreetNo"); StreetNoField = value; }
            get { return StreetNoField; }
        }
        public string Building
        {
            set { RegisterChangedField("Building"); BuildingField = value; }
            get { return BuildingField; }
        }
        public string ZipCode
        {
            set { RegisterChangedField("ZipCode"); ZipCodeField = value; }
            get { return ZipCodeField; }
        }
        public string Block
        {
            set { RegisterChangedField("Block"); BlockField = value; }
            get { return BlockField; }
        }
        public string City
        {
            set { RegisterChangedField("City"); CityField = value; }
            get { return CityField; }
        }
        public string State
        {
            set { RegisterChangedField("State"); StateField = value; }
            get { return StateField; }
        }
        public string County
        {
            set { RegisterChangedField("County"); CountyField = value; }
            get { return CountyField; }
        }
        public string Country
        {
            set { RegisterChangedField("Country"); CountryField = value; }
            get { return CountryField; }
        }
        public string AliasName
        {
            set { RegisterChangedField("AliasName"); AliasNameField = value; }
            get { return AliasNameField; }
        }
        public string CommercialRegister
        {
            set { RegisterChangedField("CommercialRegister"); CommercialRegisterField = value; }
            get { return CommercialRegisterField; }
        }
        /// <summary>
        /// A string rather than a DateTime, so the value is kept exactly as given and the caller
        /// chooses the date format.
        /// </summary>
        public string DateOfIncorporation
        {
            set { RegisterChangedField("DateOfIncorporation"); DateOfIncorporationField = value; }
            get { return DateOfIncorporationField; }
        }
        public string SPEDProfile
        {
            set { RegisterChangedField("SPEDProfile"); SPEDProfileField = value; }
            get { return SPEDProfileField; }
        }
        /// <summary>
        /// A long with no enum, unlike the flags, so any number is accepted.
        /// </summary>
        public long EnvironmentType
        {
            set { RegisterChangedField("EnvironmentType"); EnvironmentTypeField = value; }
            get { return EnvironmentTypeField; }
        }
        /// <summary>
        /// Follows the same 0/1 enum pattern as MainBPL and Disabled.
        /// </summary>
        public Opting4ICMSType Opting4ICMS
        {
            set { RegisterChangedField("Opting4ICMS"); Opting4ICMSField = value; }
            get { return Opting4ICMSField; }
        }
        public string PaymentClearingAccount
        {
            set { RegisterChangedField("PaymentClearingAccount"); PaymentClearingAccountField = value; }
            get { return PaymentClearingAccountField; }
        }
        public string GlobalLocationNumber
        {
            set { RegisterChangedField("GlobalLocationNumber"); GlobalLocationNumberField = value; }
            get { return GlobalLocationNumberField; }
        }
        /// <summary>
        /// Assigning replaces the whole list reference and registers the name. Adding items to the
        /// list afterwards goes through List&lt;T&gt;.Add and does not call this setter.
        /// </summary>
        public BusinessPlaceIENumbers BusinessPlaceIENumbers
        {
            set { RegisterChangedField("BusinessPlaceIENumbers"); BusinessPlaceIENumbersField = value; }
            get { return BusinessPlaceIENumbersField; }
        }
        /// <summary>
        /// Follows the same replace-versus-mutate rule as BusinessPlaceIENumbers; each item is a
        /// BusinessPlaceTributaryInfo that makes its own RegisterChangedField calls.
        /// </summary>
        public BusinessPlaceTributaryInfos BusinessPlaceTributaryInfos
        {
            set { RegisterChangedField("BusinessPlaceTributaryInfos"); BusinessPlaceTributaryInfosField = value; }
            get { return BusinessPlaceTributaryInfosField; }
        }
        #endregion
    }
}
