/*
 * Carries a set of company-level settings, each kept in a private field and exposed through a
 * property whose setter first hands the property's name to the inherited RegisterChangedField and
 * then stores the value. Getters only read the field, so reading a setting never calls
 * RegisterChangedField. Most yes/no settings use their own nested enum with tNO = 0 and tYES = 1.
 * BaseDateForExchangeRate, SRIManagementSystem and TaxCalculationSystem use enums with other
 * members. No setter checks ranges or nulls, so any long, double, string or enum value is stored
 * exactly as given.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Derives from DIData, which provides RegisterChangedField. No constructor is declared, so
    /// each field starts at its type's default without going through a setter: 0 for long and
    /// double, null for string, and the member with value 0 for every enum.
    /// </summary>
    public class CompanyInfo : DIData
    {
        /// <summary>
        /// A plain long with no link to any other field; it is read and written only through the
        /// Version property below.
        /// </summary>
        private long VersionField;

        /// <summary>
        /// Defaults to tNO. Each yes/no field here has its own enum type, so a value of one yes/no
        /// enum cannot be assigned to another without a cast.
        /// </summary>
        private CompanyInfo.EnableExpensesManagementType EnableExpensesManagementField;

        private CompanyInfo.EnableAccountSegmentationType EnableAccountSegmentationField;

        private CompanyInfo.EnableBillOfExchangeType EnableBillOfExchangeField;

        /// <summary>
        /// Starts as bdr_PostingDate, the 0 member, so a new instance reports that choice until the
        /// setter stores bdr_TaxDate.
        /// </summary>
        private CompanyInfo.BaseDateForExchangeRateType BaseDateForExchangeRateField;

        private long BISRBankActKeyField;

        /// <summary>
        /// BISRBankCountry, BISRBankNo, BISRBankAccount and BISRBranch are four separate strings
        /// set one at a time. Nothing here requires them to be filled together, and each stays null
        /// until assigned.
        /// </summary>
        private string BISRBankCountryField;

        private string BISRBankNoField;

        private string BISRBankAccountField;

        private string BISRBranchField;

        /// <summary>
        /// Any long is accepted, including 0 or a negative count; the class does not bound it.
        /// </summary>
        private long MaxRecordsInChooseFromListField;

        private CompanyInfo.EnableCheckQuantityInRDRType EnableCheckQuantityInRDRField;

        /// <summary>
        /// Starts as bomm_OnEveryTransaction (0) rather than bomm_OnReleaseOnly (1).
        /// </summary>
        private CompanyInfo.SRIManagementSystemType SRIManagementSystemField;

        private CompanyInfo.AutoSRICreationOnReceiptType AutoSRICreationOnReceiptField;

        private CompanyInfo.IEPSPayerType IEPSPayerField;

        private long DefaultDaysForOrdCancField;

        /// <summary>
        /// Held as a double with no bound, so 150, -5 or NaN would be stored just as 12.5 would.
        /// </summary>
        private double PercentOfTotalAcquisitionField;

        private double MinimumBaseAmountPerDocField;

        private CompanyInfo.EnableSharingSeriesType EnableSharingSeriesField;

        private CompanyInfo.DataOwnershipIndicationType DataOwnershipIndicationField;

        private double MinimumAmountForAppndixOPField;

        private CompanyInfo.DisplayTransactionsByDfltType DisplayTransactionsByDfltField;

        private string DefaultStampTaxField;

        private double MinimumAmountForAnnualListField;

        private CompanyInfo.BlockStockNegativeQuantityType BlockStockNegativeQuantityField;

        private CompanyInfo.AutoCreateCustomerEqCardType AutoCreateCustomerEqCardField;

        /// <summary>
        /// Like the other long settings, it defaults to 0 and is not validated.
        /// </summary>
        private long MaxNumberOfDocumentsInPmtField;

        private CompanyInfo.EnableStockRelNoCostPriceType EnableStockRelNoCostPriceField;

        private string CompanyNameField;

        private CompanyInfo.GroupLinesInVATCalculationType GroupLinesInVATCalculationField;

        /// <summary>
        /// Starts as PreconfiguredFormulaWithJurisdictionSupport, the 0 member, not as
        /// PreconfiguredFormula, which is 2.
        /// </summary>
        private CompanyInfo.TaxCalculationSystemType TaxCalculationSystemField;

        private CompanyInfo.EnableTransactionNotificationType EnableTransactionNotificationField;

        private CompanyInfo.EnableConversionDifferentAcctType EnableConversionDifferentAcctField;

        /// <summary>
        /// If the object is filled by XmlSerializer, which assigns public properties through their
        /// setters, each element read from XML also reaches RegisterChangedField.
        /// </summary>
        public long Version
        {
            get
            {
                // Reading returns the field directly and calls nothing, so inspecting settings
                // never invokes RegisterChangedField.
                return this.VersionField;
            }
            set
            {
                // RegisterChangedField runs before the store and is called even when the new value
                // equals the old one, so assigning Version = Version still passes the name.
                this.RegisterChangedField("Version");
                // If RegisterChangedField throws, this line is never reached and the previous
                // value stays.
                this.VersionField = value;
            }
        }

        public CompanyInfo.EnableExpensesManagementType EnableExpensesManagement
        {
            get
            {
                return this.EnableExpensesManagementField;
            }
            set
            {
                // The name is a hand-typed literal equal to the property name, not derived from
                // it. Renaming the property without editing this string would pass the old name.
                this.RegisterChangedField("EnableExpensesManagement");
                this.EnableExpensesManagementField = value;
            }
        }

        public CompanyInfo.EnableAccountSegmentationType EnableAccountSegmentation
        {
            get
            {
                return this.EnableAccountSegmentationField;
            }
            set
            {
                this.RegisterChangedField("EnableAccountSegmentation");
                this.EnableAccountSegmentationField = value;
            }
        }

        public CompanyInfo.EnableBillOfExchangeType EnableBillOfExchange
        {
            get
            {
                return this.EnableBillOfExchangeField;
            }
            set
            {
                this.RegisterChangedField("EnableBillOfExchange");
                this.EnableBillOfExchangeField = value;
            }
        }

        public CompanyInfo.BaseDateForExchangeRateType BaseDateForExchangeRate
        {
            get
            {
                return this.BaseDateForExchangeRateField;
            }
            set
            {
                // A cast such as (BaseDateForExchangeRateType)5 compiles and is stored too,
                // because C# enums accept any underlying int value; the setter does not check it
                // against the two members.
                this.RegisterChangedField("BaseDateForExchangeRate");
                this.BaseDateForExchangeRateField = value;
            }
        }

        public long BISRBankActKey
        {
            get
            {
                return this.BISRBankActKeyField;
            }
            set
            {
                this.RegisterChangedField("BISRBankActKey");
                this.BISRBankActKeyField = value;
            }
        }

        public string BISRBankCountry
        {
            get
            {
                return this.BISRBankCountryField;
            }
            set
            {
                // Null and empty strings are passed to RegisterChangedField and stored the same
                // way as any other value.
                this.RegisterChangedField("BISRBankCountry");
                this.BISRBankCountryField = value;
            }
        }

        public string BISRBankNo
        {
            get
            {
                return this.BISRBankNoField;
            }
            set
            {
                this.RegisterChangedField("BISRBankNo");
                this.BISRBankNoField = value;
            }
        }

        public string BISRBankAccount
        {
            get
            {
                return this.BISRBankAccountField;
            }
            set
            {
                this.RegisterChangedField("BISRBankAccount");
                this.BISRBankAccountField = value;
            }
        }

        public string BISRBranch
        {
            get
            {
                return this.BISRBranchField;
            }
            set
            {
                this.RegisterChangedField("BISRBranch");
                this.BISRBranchField = value;
            }
        }

        public long MaxRecordsInChooseFromList
        {
            get
            {
                return this.MaxRecordsInChooseFromListField;
            }
            set
            {
                this.RegisterChangedField("MaxRecordsInChooseFromList");
                this.MaxRecordsInChooseFromListField = value;
            }
        }

        public CompanyInfo.EnableCheckQuantityInRDRType EnableCheckQuantityInRDR
        {
            get
            {
                return this.EnableCheckQuantityInRDRField;
            }
            set
            {
                this.RegisterChangedField("EnableCheckQuantityInRDR");
                this.EnableCheckQuantityInRDRField = value;
            }
        }

        public CompanyInfo.SRIManagementSystemType SRIManagementSystem
        {
            get
            {
                return this.SRIManagementSystemField;
            }
            set
            {
                this.RegisterChangedField("SRIManagementSystem");
                // SRIManagementSystem has no link to AutoSRICreationOnReceipt; each is set
                // separately and neither setter reads the other field.
                this.SRIManagementSystemField = value;
            }
        }

        public CompanyInfo.AutoSRICreationOnReceiptType AutoSRICreationOnReceipt
        {
            get
            {
                return this.AutoSRICreationOnReceiptField;
            }
            set
            {
                this.RegisterChangedField("AutoSRICreationOnReceipt");
                this.AutoSRICreationOnReceiptField = value;
            }
        }

        public CompanyInfo.IEPSPayerType IEPSPayer
        {
            get
            {
                return this.IEPSPayerField;
            }
            set
            {
                this.RegisterChangedField("IEPSPayer");
                this.IEPSPayerField = value;
            }
        }

        public long DefaultDaysForOrdCanc
        {
            get
            {
                return this.DefaultDaysForOrdCancField;
            }
            set
            {
                this.RegisterChangedField("DefaultDaysForOrdCanc");
                this.DefaultDaysForOrdCancField = value;
            }
        }

        public double PercentOfTotalAcquisition
        {
            get
            {
                return this.PercentOfTotalAcquisitionField;
            }
            set
            {
                this.RegisterChangedField("PercentOfTotalAcquisition");
                // A value such as 12.5 is stored as given. Nothing divides it by 100 or checks it
                // against MinimumBaseAmountPerDoc.
                this.PercentOfTotalAcquisitionField = value;
            }
        }

        public double MinimumBaseAmountPerDoc
        {
            get
            {
                return this.MinimumBaseAmountPerDocField;
            }
            set
            {
                this.RegisterChangedField("MinimumBaseAmountPerDoc");
                this.MinimumBaseAmountPerDocField = value;
            }
        }

        public CompanyInfo.EnableSharingSeriesType EnableSharingSeries
        {
            get
            {
                return this.EnableSharingSeriesField;
            }
            set
            {
                this.RegisterChangedField("EnableSharingSeries");
                this.EnableSharingSeriesField = value;
            }
        }

        public CompanyInfo.DataOwnershipIndicationType DataOwnershipIndication
        {
            get
            {
                return this.DataOwnershipIndicationField;
            }
            set
            {
                this.RegisterChangedField("DataOwnershipIndication");
                this.DataOwnershipIndicationField = value;
            }
        }

        public double MinimumAmountForAppndixOP
        {
            get
            {
                return this.MinimumAmountForAppndixOPField;
            }
            set
            {
                // The literal keeps the property's own spelling, Appndix, so the registered name
                // matches the property exactly.
                this.RegisterChangedField("MinimumAmountForAppndixOP");
                this.MinimumAmountForAppndixOPField = value;
            }
        }

        public CompanyInfo.DisplayTransactionsByDfltType DisplayTransactionsByDflt
        {
            get
            {
                return this.DisplayTransactionsByDfltField;
            }
            set
            {
                this.RegisterChangedField("DisplayTransactionsByDflt");
                this.DisplayTransactionsByDfltField = value;
            }
        }

        public string DefaultStampTax
        {
            get
            {
                return this.DefaultStampTaxField;
            }
            set
            {
                this.RegisterChangedField("DefaultStampTax");
                this.DefaultStampTaxField = value;
            }
        }

        public double MinimumAmountForAnnualList
        {
            get
            {
                return this.MinimumAmountForAnnualListField;
            }
            set
            {
                this.RegisterChangedField("MinimumAmountForAnnualList");
                this.MinimumAmountForAnnualListField = value;
            }
        }

        public CompanyInfo.BlockStockNegativeQuantityType BlockStockNegativeQuantity
        {
            get
            {
                return this.BlockStockNegativeQuantityField;
            }
            set
            {
                this.RegisterChangedField("BlockStockNegativeQuantity");
                this.BlockStockNegativeQuantityField = value;
            }
        }

        public CompanyInfo.AutoCreateCustomerEqCardType AutoCreateCustomerEqCard
        {
            get
            {
                return this.AutoCreateCustomerEqCardField;
            }
            set
            {
                this.RegisterChangedField("AutoCreateCustomerEqCard");
                this.AutoCreateCustomerEqCardField = value;
            }
        }

        public long MaxNumberOfDocumentsInPmt
        {
            get
            {
                return this.MaxNumberOfDocumentsInPmtField;
            }
            set
            {
                this.RegisterChangedField("MaxNumberOfDocumentsInPmt");
                // MaxNumberOfDocumentsInPmt accepts 0 and negatives unchanged, and no setter here
                // compares it with any other field.
                this.MaxNumberOfDocumentsInPmtField = value;
            }
        }

        public CompanyInfo.EnableStockRelNoCostPriceType EnableStockRelNoCostPrice
        {
            get
            {
                return this.EnableStockRelNoCostPriceField;
            }
            set
            {
                this.RegisterChangedField("EnableStockRelNoCostPrice");
                this.EnableStockRelNoCostPriceField = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return this.CompanyNameField;
            }
            set
            {
                // CompanyName is registered even when it is set to null; this setter does no
                // trimming and applies no length limit.
                this.RegisterChangedField("CompanyName");
                this.CompanyNameField = value;
            }
        }

        public CompanyInfo.GroupLinesInVATCalculationType GroupLinesInVATCalculation
        {
            get
            {
                return this.GroupLinesInVATCalculationField;
            }
            set
            {
                this.RegisterChangedField("GroupLinesInVATCalculation");
                this.GroupLinesInVATCalculationField = value;
            }
        }

        public CompanyInfo.TaxCalculationSystemType TaxCalculationSystem
        {
            get
            {
                return this.TaxCalculationSystemField;
            }
            set
            {
                // An int cast outside 0 to 2 is stored unchecked.
                this.RegisterChangedField("TaxCalculationSystem");
                this.TaxCalculationSystemField = value;
            }
        }

        public CompanyInfo.EnableTransactionNotificationType EnableTransactionNotification
        {
            get
            {
                return this.EnableTransactionNotificationField;
            }
            set
            {
                this.RegisterChangedField("EnableTransactionNotification");
                this.EnableTransactionNotificationField = value;
            }
        }

        public CompanyInfo.EnableConversionDifferentAcctType EnableConversionDifferentAcct
        {
            get
            {
                return this.EnableConversionDifferentAcctField;
            }
            set
            {
                this.RegisterChangedField("EnableConversionDifferentAcct");
                this.EnableConversionDifferentAcctField = value;
            }
        }





        /// <summary>
        /// The explicit values 0 and 1 fix each member's number, so reordering the members would
        /// not change what a stored value or cast means.
        /// </summary>
        public enum AutoCreateCustomerEqCardType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum AutoSRICreationOnReceiptType
        {

            tNO = 0,

            tYES = 1,
        }


        /// <summary>
        /// bdr_PostingDate is 0, so it is the value an unset BaseDateForExchangeRate field holds.
        /// </summary>
        public enum BaseDateForExchangeRateType
        {

            bdr_PostingDate = 0,

            bdr_TaxDate = 1,
        }


        /// <summary>
        /// XmlSerializer writes an enum by member name, so tYES appears as the text tYES rather
        /// than 1, and renaming a member changes the serialized form.
        /// </summary>
        public enum BlockStockNegativeQuantityType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum DataOwnershipIndicationType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum DisplayTransactionsByDfltType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum EnableAccountSegmentationType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum EnableBillOfExchangeType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum EnableCheckQuantityInRDRType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum EnableConversionDifferentAcctType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum EnableExpensesManagementType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum EnableSharingSeriesType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum EnableStockRelNoCostPriceType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum EnableTransactionNotificationType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum GroupLinesInVATCalculationType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum IEPSPayerType
        {

            tNO = 0,

            tYES = 1,
        }


        /// <summary>
        /// Value 0 is bomm_OnEveryTransaction, the default for an unset SRIManagementSystem field.
        /// </summary>
        public enum SRIManagementSystemType
        {

            bomm_OnEveryTransaction = 0,

            bomm_OnReleaseOnly = 1,
        }


        /// <summary>
        /// The numbering does not group the two preconfigured members:
        /// PreconfiguredFormulaWithJurisdictionSupport is 0, UserDefinedFormula is 1 and
        /// PreconfiguredFormula is 2. Code that casts to or from int must use these values; for
        /// example, (TaxCalculationSystemType)2 is PreconfiguredFormula.
        /// </summary>
        public enum TaxCalculationSystemType
        {

            PreconfiguredFormulaWithJurisdictionSupport = 0,

            UserDefinedFormula = 1,

            PreconfiguredFormula = 2,
        }
    }
}
