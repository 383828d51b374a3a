/*
 * Holds one business partner line of a campaign: its position in the campaign, partner and contact
 * details, an address split into parts, a response flag, and a link to a sales document whose kind
 * is chosen by DocType. Each setter passes its property name to the inherited RegisterChangedField
 * before storing, and getters return the field. All defaults come from the language rather than
 * from the setters, so unset longs read 0, strings read null and enums read their 0 member.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{    
    /// <summary>
    /// Campaign BusinessPartners
    /// </summary>
    public class CampaignBusinessPartner : DIData
    {   
        #region ResponseType enum
        /// <summary>
        /// tNO is 0, so Response reads tNO until it is set.
        /// </summary>
        public enum ResponseType{
            tNO = 0,
            tYES = 1
        };
        #endregion

        #region DocTypeType enum
        /// <summary>
        /// Six link kinds numbered 0 to 5. ldtEmptyLink at 0 is what an unset DocType reads, so a
        /// new line starts with no linked document kind.
        /// </summary>
        public enum DocTypeType{
            ldtEmptyLink = 0,
            ldtSalesOpportunitiesLink = 1,
            ldtSalesQuotationsLink = 2,
            ldtSalesOrdersLink = 3,
            ldtDeliveriesLink = 4,
            ldtARInvoicesLink = 5
        };
        #endregion

        #region IsShowLinkedDocType enum
        /// <summary>
        /// A separate type from ResponseType even though the values match, so converting between
        /// them needs a cast.
        /// </summary>
        public enum IsShowLinkedDocType{
            tNO = 0,
            tYES = 1
        };
        #endregion

        #region Fields
        /// <summary>
        /// CampaignNumber and CampaignLineNumber together place the line within a campaign. Both
        /// are longs that read 0 until set, and this class does not take them from a parent
        /// Campaign.
        /// </summary>
        private long CampaignNumberField;
        private long CampaignLineNumberField;
        /// <summary>
        /// The partner's group, industry and status are held as text strings, not as codes.
        /// </summary>
        private string BPCodeField;
        private string BPNameField;
        private string BPGroupNameField;
        private string BPIndustryNameField;
        private string BPStatusField;
        /// <summary>
        /// The contact details are independent strings; ContactAddress is a single text value,
        /// separate from the structured address fields from Street onward.
        /// </summary>
        private string ContactCodeField;
        private string ContactTitleField;
        private string ContactPositionField;
        private string ContactEmailField;
        private string ContactTelephoneField;
        private string ContactMobileField;
        private string ContactFaxField;
        private string ContactAddressField;
        private ResponseType ResponseField;
        /// <summary>
        /// A long reference that is 0 when unset; nothing here checks it against DocType or
        /// DocNumber.
        /// </summary>
        private long RelatedSalesOpportunityField;
        private string StreetField;
        private string BlockField;
        private string CityField;
        private string ZipCodeField;
        private string CountyField;
        private string StateField;
        private string CountryField;
        private string BuildingField;
        /// <summary>
        /// DocType, DocNumber and DocEntry together describe the linked document. Setting one does
        /// not change the others, so the caller keeps them consistent.
        /// </summary>
        private DocTypeType DocTypeField;
        private IsShowLinkedDocType IsShowLinkedDocField;
        private long DocNumberField;
        private long DocEntryField;
        /// <summary>
        /// The name parts are stored separately from BPName and ContactTitle, and none is derived
        /// from another.
        /// </summary>
        private string FirstNameField;
        private string MiddleNameField;
        private string LastNameField;
        /// <summary>
        /// Address identification strings; AddressType is text here, not an enum.
        /// </summary>
        private string AddressIDField;
        private string AddressTypeField;
        private string AddressName2Field;
        private string AddressName3Field;
        private string FederalTaxIDField;
        private string StreetNoField;
        #endregion

        #region Properties
        /// <summary>
        /// There is no setter and no field in this class; every read returns LazyGetFields() from
        /// DIData.
        /// </summary>
        public UserFields UserFields { get { return LazyGetFields(); } }
        /// <summary>
        /// Assigning calls RegisterChangedField("CampaignNumber") first, even if the value is the
        /// same as before.
        /// </summary>
        public long CampaignNumber
        {
            set { RegisterChangedField("CampaignNumber"); CampaignNumberField = value; }
            get { return CampaignNumberField; }
        }
        public long CampaignLineNumber
        {
            set { RegisterChangedField("CampaignLineNumber"); CampaignLineNumberField = value; }
            get { return CampaignLineNumberField; }
        }
        public string BPCode
        {
            set { RegisterChangedField("BPCode"); BPCodeField = value; }
            get { return BPCodeField; }
        }
        public string BPName
        {
            set { RegisterChangedField("BPName"); BPNameField = value; }
            get { return BPNameField; }
        }
        public string BPGroupName
        {
            set { RegisterChangedField("BPGroupName"); BPGroupNameField = value; }
            get { return BPGroupNameField; }
        }
        public string BPIndustryName
        {
            set { RegisterChangedField("BPIndustryName"); BPIndustryNameField = value; }
            get { return BPIndustryNameField; }
        }
        public string BPStatus
        {
            set { RegisterChangedField("BPStatus"); BPStatusField = value; }
            get { return BPStatusField; }
        }
        public string ContactCode
        {
            set { RegisterChangedField("ContactCode"); ContactCodeField = value; }
            get { return ContactCodeField; }
        }
        public string ContactTitle
        {
            set { RegisterChangedField("ContactTitle"); ContactTitleField = value; }
            get { return ContactTitleField; }
        }
        public string ContactPosition
        {
            set { RegisterChangedField("ContactPosition"); ContactPositionField = value; }
            get { return ContactPositionField; }
        }
        public string ContactEmail
        {
            set { RegisterChangedField("ContactEmail"); ContactEmailField = value; }
            get { return ContactEmailField; }
        }
        public string ContactTelephone
        {
            set { RegisterChangedField("ContactTelephone"); ContactTelephoneField = value; }
            get { return ContactTelephoneField; }
        }
        public string ContactMobile
        {
            set { RegisterChangedField("ContactMobile"); ContactMobileField = value; }
            get { return ContactMobileField; }
        }
        public string ContactFax
        {
            set { RegisterChangedField("ContactFax"); ContactFaxField = value; }
            get { return ContactFaxField; }
        }
        public string ContactAddress
        {
            set { RegisterChangedField("ContactAddress"); ContactAddressField = value; }
            get { return ContactAddressField; }
        }
        /// <summary>
        /// For example, new CampaignBusinessPartner().Response reads tNO, and setting it to tYES
        /// registers "Response" and stores 1.
        /// </summary>
        public ResponseType Response
        {
            set { RegisterChangedField("Response"); ResponseField = value; }
            get { return ResponseField; }
        }
        /// <summary>
        /// A long cannot be null, so the getter cannot show whether a value was ever assigned. That
        /// difference lies only in whether the setter, and with it RegisterChangedField, has run.
        /// </summary>
        public long RelatedSalesOpportunity
        {
            set { RegisterChangedField("RelatedSalesOpportunity"); RelatedSalesOpportunityField = value; }
            get { return RelatedSalesOpportunityField; }
        }
        public string Street
        {
            set { RegisterChangedField("Street"); StreetField = value; }
            get { return StreetField; }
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
        public string ZipCode
        {
            set { RegisterChangedField("ZipCode"); ZipCodeField = value; }
            get { return ZipCodeField; }
        }
        public string County
        {
            set { RegisterChangedField("County"); CountyField = value; }
            get { return CountyField; }
        }
        public string State
        {
            set { RegisterChangedField("State"); StateField = value; }
            get { return StateField; }
        }
        public string Country
        {
            set { RegisterChangedField("Country"); CountryField = value; }
            get { return CountryField; }
        }
        public string Building
        {
            set { RegisterChangedField("Building"); BuildingField = value; }
            get { return BuildingField; }
        }
        /// <summary>
        /// Any int cast to DocTypeType, such as (DocTypeType)8, is stored as it is, because the
        /// setter checks nothing.
        /// </summary>
        public DocTypeType DocType
        {
            set { RegisterChangedField("DocType"); DocTypeField = value; }
            get { return DocTypeField; }
        }
        /// <summary>
        /// A flag kept beside DocType; its tNO default does not depend on whether a document is
        /// linked.
        /// </summary>
        public IsShowLinkedDocType IsShowLinkedDoc
        {
            set { RegisterChangedField("IsShowLinkedDoc"); IsShowLinkedDocField = value; }
            get { return IsShowLinkedDocField; }
        }
        public long DocNumber
        {
            set { RegisterChangedField("DocNumber"); DocNumberField = value; }
            get { return DocNumberField; }
        }
        /// <summary>
        /// DocEntry and DocNumber are separate longs, and neither is computed from the other.
        /// </summary>
        public long DocEntry
        {
            set { RegisterChangedField("DocEntry"); DocEntryField = value; }
            get { return DocEntryField; }
        }
        public string FirstName
        {
            set { RegisterChangedField("FirstName"); FirstNameField = value; }
            get { return FirstNameField; }
        }
        public string MiddleName
        {
            set { RegisterChangedField("MiddleName"); MiddleNameField = value; }
            get { return MiddleNameField; }
        }
        public string LastName
        {
            set { RegisterChangedField("LastName"); LastNameField = value; }
            get { return LastNameField; }
        }
        /// <summary>
        /// The string literal in each setter equals the property name, so a renamed property must
        /// have its literal changed as well or the two will differ.
        /// </summary>
        public string AddressID
        {
            set { RegisterChangedField("AddressID"); AddressIDField = value; }
            get { return AddressIDField; }
        }
        public string AddressType
        {
            set { RegisterChangedField("AddressType"); AddressTypeField = value; }
            get { return AddressTypeField; }
        }
        public string AddressName2
        {
            set { RegisterChangedField("AddressName2"); AddressName2Field = value; }
            get { return AddressName2Field; }
        }
        public string AddressName3
        {
            set { RegisterChangedField("AddressName3"); AddressName3Field = value; }
            get { return AddressName3Field; }
        }
        public string FederalTaxID
        {
            set { RegisterChangedField("FederalTaxID"); FederalTaxIDField = value; }
            get { return FederalTaxIDField; }
        }
        /// <summary>
        /// StreetNo sits apart from Street, and setting Street does not fill or clear it.
        /// </summary>
        public string StreetNo
        {
            set { RegisterChangedField("StreetNo"); StreetNoField = value; }
            get { return StreetNoField; }
        }
        #endregion
    }
}
