/*
 * Carries a flat set of company administration settings: strings, long codes and five two-valued
 * enums, one property per backing field. Every setter follows the same order, first calling the
 * inherited RegisterChangedField with a string literal and then storing the value. Each literal
 * equals its property's name, a pattern to keep when renaming either one. No value is validated,
 * converted or trimmed on the way in or out, and date-like and URL-like values stay plain strings.
 * A fresh instance reads null for strings, 0 for longs and tNO for each enum.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    
    public class ExtendedAdminInfo : DIData
    {
        
        /// <summary>
        /// Backing fields are written only through the matching setters below; assigning one
        /// directly would skip the RegisterChangedField call.
        /// </summary>
        private string AddressTypeField;
        
        private string StreetNoField;
        
        /// <summary>
        /// Numeric codes are held as long, so an unassigned code and an explicit 0 read back
        /// identically.
        /// </summary>
        private long STDCodeField;
        
        private long STDCodeForeignField;
        
        private long NatureOfCompanyCodeField;
        
        private long EconomicActivityTypeCodeField;
        
        private string CreditContributionOriginCodeField;
        
        private string IPIPeriodCodeField;
        
        private long CooperativeAssociationTypeCodeField;
        
        private long ProfitTaxationCodeField;
        
        private long CompanyQualificationCodeField;
        
        private long DeclarerTypeCodeField;
        
        /// <summary>
        /// Enum-typed fields start at their zero member, tNO, until a setter runs.
        /// </summary>
        private IPITaxContributorType IPITaxContributorField;
        
        private string CommercialRegisterField;
        
        /// <summary>
        /// Kept as a string; no date parsing or format check happens anywhere in this class.
        /// </summary>
        private string DateOfIncorporationField;
        
        private string SPEDProfileField;
        
        private long EnvironmentTypeField;
        
        private Opting4ICMSType Opting4ICMSField;
        
        private string OKDPNumberField;
        
        private string GlobalLocationNumberField;
        
        private EnableIntrastatType EnableIntrastatField;
        
        private string AuthorityUserField;
        
        /// <summary>
        /// Held as a plain string in the same way as AuthorityUserField, and the getter returns it
        /// unchanged.
        /// </summary>
        private string AuthorityPasswordField;
        
        private string URLforGoodsTransportServiceField;
        
        private string URLforInvoiceTypeServiceField;
        
        private ElectronicApprovalForGoodsTransEnabledType ElectronicApprovalForGoodsTransEnabledField;
        
        private ElectronicApprovalForInvoiceEnabledType ElectronicApprovalForInvoiceEnabledField;
        
        /// <summary>
        /// The getter returns the stored reference as is, so a never-set value comes back as null.
        /// </summary>
        public string AddressType
        {
            get
            {
                return this.AddressTypeField;
            }
            set
            {
                // Registration comes before assignment, so if RegisterChangedField throws, the old
                // value is kept.
                this.RegisterChangedField("AddressType");
                this.AddressTypeField = value;
            }
        }
        
        public string StreetNo
        {
            get
            {
                return this.StreetNoField;
            }
            set
            {
                this.RegisterChangedField("StreetNo");
                this.StreetNoField = value;
            }
        }
        
        /// <summary>
        /// Accepts any long, negative values included; no range is enforced here.
        /// </summary>
        public long STDCode
        {
            get
            {
                return this.STDCodeField;
            }
            set
            {
                this.RegisterChangedField("STDCode");
                this.STDCodeField = value;
            }
        }
        
        /// <summary>
        /// Independent of STDCode: setting one neither copies to nor registers the other.
        /// </summary>
        public long STDCodeForeign
        {
            get
            {
                return this.STDCodeForeignField;
            }
            set
            {
                this.RegisterChangedField("STDCodeForeign");
                this.STDCodeForeignField = value;
            }
        }
        
        public long NatureOfCompanyCode
        {
            get
            {
                return this.NatureOfCompanyCodeField;
            }
            set
            {
                this.RegisterChangedField("NatureOfCompanyCode");
                this.NatureOfCompanyCodeField = value;
            }
        }
        
        public long EconomicActivityTypeCode
        {
            get
            {
                return this.EconomicActivityTypeCodeField;
            }
            set
            {
                this.RegisterChangedField("EconomicActivityTypeCode");
                this.EconomicActivityTypeCodeField = value;
            }
        }
        
        /// <summary>
        /// Unlike the neighbouring numeric codes this one is a string, so leading zeros or letters
        /// are kept exactly as given.
        /// </summary>
        public string CreditContributionOriginCode
        {
            get
            {
                return this.CreditContributionOriginCodeField;
            }
            set
            {
                this.RegisterChangedField("CreditContributionOriginCode");
                this.CreditContributionOriginCodeField = value;
            }
        }
        
        public string IPIPeriodCode
        {
            get
            {
                return this.IPIPeriodCodeField;
            }
            set
            {
                this.RegisterChangedField("IPIPeriodCode");
                this.IPIPeriodCodeField = value;
            }
        }
        
        public long CooperativeAssociationTypeCode
        {
            get
            {
                return this.CooperativeAssociationTypeCodeField;
            }
            set
            {
                this.RegisterChangedField("CooperativeAssociationTypeCode");
                this.CooperativeAssociationTypeCodeField = value;
            }
        }
        
        public long ProfitTaxationCode
        {
            get
            {
                return this.ProfitTaxationCodeField;
            }
            set
            {
                this.RegisterChangedField("ProfitTaxationCode");
                this.ProfitTaxationCodeField = value;
            }
        }
        
        public long CompanyQualificationCode
        {
            get
            {
                return this.CompanyQualificationCodeField;
            }
            set
            {
                this.RegisterChangedField("CompanyQualificationCode");
                this.CompanyQualificationCodeField = value;
            }
        }
        
        public long DeclarerTypeCode
        {
            get
            {
                return this.DeclarerTypeCodeField;
            }
            set
            {
                this.RegisterChangedField("DeclarerTypeCode");
                this.DeclarerTypeCodeField = value;
            }
        }
        
        /// <summary>
        /// Takes the nested IPITaxContributorType, not one of the other yes/no enums, even though
        /// they all share the member names tNO and tYES.
        /// </summary>
        public IPITaxContributorType IPITaxContributor
        {
            get
            {
                return this.IPITaxContributorField;
            }
            set
            {
                this.RegisterChangedField("IPITaxContributor");
                this.IPITaxContributorField = value;
            }
        }
        
        /// <summary>
        /// Empty string and null are stored as distinct values; neither is rejected.
        /// </summary>
        public string CommercialRegister
        {
            get
            {
                return this.CommercialRegisterField;
            }
            set
            {
                this.RegisterChangedField("CommercialRegister");
                this.CommercialRegisterField = value;
            }
        }
        
        /// <summary>
        /// Any string is accepted, including one that is not a date at all; this class gives it no
        /// meaning.
        /// </summary>
        public string DateOfIncorporation
        {
            get
            {
                return this.DateOfIncorporationField;
            }
            set
            {
                this.RegisterChangedField("DateOfIncorporation");
                this.DateOfIncorporationField = value;
            }
        }
        
        public string SPEDProfile
        {
            get
            {
                return this.SPEDProfileField;
            }
            set
            {
                this.RegisterChangedField("SPEDProfile");
                this.SPEDProfileField = value;
            }
        }
        
        /// <summary>
        /// Despite the name this is a long, not an enum, so no set of allowed values is declared
        /// for it here.
        /// </summary>
        public long EnvironmentType
        {
            get
            {
                return this.EnvironmentTypeField;
            }
            set
            {
                this.RegisterChangedField("EnvironmentType");
                this.EnvironmentTypeField = value;
            }
        }
        
        /// <summary>
        /// Casting an int outside 0 and 1 to Opting4ICMSType still compiles and is stored, since
        /// the setter makes no Enum.IsDefined check.
        /// </summary>
        public Opting4ICMSType Opting4ICMS
        {
            get
            {
                return this.Opting4ICMSField;
            }
            set
            {
                this.RegisterChangedField("Opting4ICMS");
                this.Opting4ICMSField = value;
            }
        }
        
        public string OKDPNumber
        {
            get
            {
                return this.OKDPNumberField;
            }
            set
            {
                this.RegisterChangedField("OKDPNumber");
                this.OKDPNumberField = value;
            }
        }
        
        public string GlobalLocationNumber
        {
            get
            {
                return this.GlobalLocationNumberField;
            }
            set
            {
                this.RegisterChangedField("GlobalLocationNumber");
                this.GlobalLocationNumberField = value;
            }
        }
        
        /// <summary>
        /// Assigning tNO explicitly still calls RegisterChangedField, whereas leaving the property
        /// untouched gives the same value without that call.
        /// </summary>
        public EnableIntrastatType EnableIntrastat
        {
            get
            {
                return this.EnableIntrastatField;
            }
            set
            {
                this.RegisterChangedField("EnableIntrastat");
                this.EnableIntrastatField = value;
            }
        }
        
        /// <summary>
        /// Paired by name with AuthorityPassword but set independently; neither setter touches the
        /// other property.
        /// </summary>
        public string AuthorityUser
        {
            get
            {
                return this.AuthorityUserField;
            }
            set
            {
                this.RegisterChangedField("AuthorityUser");
                this.AuthorityUserField = value;
            }
        }
        
        public string AuthorityPassword
        {
            get
            {
                return this.AuthorityPasswordField;
            }
            set
            {
                this.RegisterChangedField("AuthorityPassword");
                this.AuthorityPasswordField = value;
            }
        }
        
        /// <summary>
        /// Stored as a string with no Uri validation, so relative or malformed text is accepted.
        /// </summary>
        public string URLforGoodsTransportService
        {
            get
            {
                return this.URLforGoodsTransportServiceField;
            }
            set
            {
                this.RegisterChangedField("URLforGoodsTransportService");
                this.URLforGoodsTransportServiceField = value;
            }
        }
        
        public string URLforInvoiceTypeService
        {
            get
            {
                return this.URLforInvoiceTypeServiceField;
            }
            set
            {
                this.RegisterChangedField("URLforInvoiceTypeService");
                this.URLforInvoiceTypeServiceField = value;
            }
        }
        
        /// <summary>
        /// Has its own enum type apart from ElectronicApprovalForInvoiceEnabledType, so a value of
        /// one cannot be assigned to the other without a cast.
        /// </summary>
        public ElectronicApprovalForGoodsTransEnabledType ElectronicApprovalForGoodsTransEnabled
        {
            get
            {
                return this.ElectronicApprovalForGoodsTransEnabledField;
            }
            set
            {
                this.RegisterChangedField("ElectronicApprovalForGoodsTransEnabled");
                this.ElectronicApprovalForGoodsTransEnabledField = value;
            }
        }
        
        public ElectronicApprovalForInvoiceEnabledType ElectronicApprovalForInvoiceEnabled
        {
            get
            {
                return this.ElectronicApprovalForInvoiceEnabledField;
            }
            set
            {
                this.RegisterChangedField("ElectronicApprovalForInvoiceEnabled");
                this.ElectronicApprovalForInvoiceEnabledField = value;
            }
        }
        
        /// <summary>
        /// tNO is 0 and tYES is 1 by declaration order; reordering the members would flip which one
        /// an unset property reads as.
        /// </summary>
        public enum IPITaxContributorType
        {
            tNO,
            tYES,
        }
        
        /// <summary>
        /// Same two member names as IPITaxContributorType, but a distinct type, so the compiler
        /// keeps the two flags from being mixed.
        /// </summary>
        public enum Opting4ICMSType
        {
            tNO,
            tYES,
        }
        
        /// <summary>
        /// Again tNO first, making tNO the default of EnableIntrastat.
        /// </summary>
        public enum EnableIntrastatType
        {
            tNO,
            tYES,
        }
        
        /// <summary>
        /// Declared apart from the invoice approval enum even though the members match.
        /// </summary>
        public enum ElectronicApprovalForGoodsTransEnabledType
        {
            tNO,
            tYES,
        }
        
        /// <summary>
        /// The last of the five yes/no enums; like the others, its zero member is tNO.
        /// </summary>
        public enum ElectronicApprovalForInvoiceEnabledType
        {
            tNO,
            tYES,
        }
    }
}
