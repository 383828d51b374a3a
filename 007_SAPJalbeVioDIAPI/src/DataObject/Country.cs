/*
 * Holds one country's settings as private fields behind properties whose setters pass the property
 * name to the inherited RegisterChangedField and then store the value. Codes and names are
 * strings, and the address format and digit counts are longs. EU, IbanValidation, Blacklisted and
 * DomesticAccountValidation use nested enums. No setter validates a value, so digit counts, codes
 * and enum casts are stored exactly as given.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Without a constructor, the longs start at 0, the strings at null, the yes/no enums at tNO
    /// and DomesticAccountValidation at dbavNone.
    /// </summary>
    public class Country : DIData
    {
        private string CodeField;

        private string NameField;

        private string CodeForReportsField;

        /// <summary>
        /// A long with no defined set of formats here; any number is stored.
        /// </summary>
        private long AddressFormatField;

        private Country.EUType EUField;

        /// <summary>
        /// The digit counts are independent longs. Nothing checks that they are positive or that
        /// the bank parts add up to any total.
        /// </summary>
        private long NumberOfDigitsForTaxIDField;

        private long BankCodeDigitsField;

        private long BankBranchDigitsField;

        private long BankAccountDigitsField;

        private long BankControlKeyDigitsField;

        /// <summary>
        /// Starts at dbavNone (0); the members for specific countries are 1 to 6.
        /// </summary>
        private Country.DomesticAccountValidationType DomesticAccountValidationField;

        private Country.IbanValidationType IbanValidationField;

        private Country.BlacklistedType BlacklistedField;

        /// <summary>
        /// Separate from Code and CodeForReports; setting one of the three code strings does not
        /// touch the others.
        /// </summary>
        private string UICCountryCodeField;

        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                // Registers Code before storing it, even when the same code is assigned again.
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        public string CodeForReports
        {
            get
            {
                return this.CodeForReportsField;
            }
            set
            {
                this.RegisterChangedField("CodeForReports");
                this.CodeForReportsField = value;
            }
        }

        public long AddressFormat
        {
            get
            {
                return this.AddressFormatField;
            }
            set
            {
                this.RegisterChangedField("AddressFormat");
                this.AddressFormatField = value;
            }
        }

        public Country.EUType EU
        {
            get
            {
                return this.EUField;
            }
            set
            {
                this.RegisterChangedField("EU");
                this.EUField = value;
            }
        }

        public long NumberOfDigitsForTaxID
        {
            get
            {
                return this.NumberOfDigitsForTaxIDField;
            }
            set
            {
                this.RegisterChangedField("NumberOfDigitsForTaxID");
                this.NumberOfDigitsForTaxIDField = value;
            }
        }

        public long BankCodeDigits
        {
            get
            {
                return this.BankCodeDigitsField;
            }
            set
            {
                // A value such as 0 or -3 is accepted and stored as given.
                this.RegisterChangedField("BankCodeDigits");
                this.BankCodeDigitsField = value;
            }
        }

        public long BankBranchDigits
        {
            get
            {
                return this.BankBranchDigitsField;
            }
            set
            {
                this.RegisterChangedField("BankBranchDigits");
                this.BankBranchDigitsField = value;
            }
        }

        public long BankAccountDigits
        {
            get
            {
                return this.BankAccountDigitsField;
            }
            set
            {
                this.RegisterChangedField("BankAccountDigits");
                this.BankAccountDigitsField = value;
            }
        }

        public long BankControlKeyDigits
        {
            get
            {
                return this.BankControlKeyDigitsField;
            }
            set
            {
                this.RegisterChangedField("BankControlKeyDigits");
                this.BankControlKeyDigitsField = value;
            }
        }

        public Country.DomesticAccountValidationType DomesticAccountValidation
        {
            get
            {
                return this.DomesticAccountValidationField;
            }
            set
            {
                // A cast such as (DomesticAccountValidationType)9 is stored without a check
                // against the seven members.
                this.RegisterChangedField("DomesticAccountValidation");
                this.DomesticAccountValidationField = value;
            }
        }

        public Country.IbanValidationType IbanValidation
        {
            get
            {
                return this.IbanValidationField;
            }
            set
            {
                // IbanValidation is set independently of DomesticAccountValidation; choosing one
                // does not change the other.
                this.RegisterChangedField("IbanValidation");
                this.IbanValidationField = value;
            }
        }

        public Country.BlacklistedType Blacklisted
        {
            get
            {
                return this.BlacklistedField;
            }
            set
            {
                this.RegisterChangedField("Blacklisted");
                this.BlacklistedField = value;
            }
        }

        public string UICCountryCode
        {
            get
            {
                return this.UICCountryCodeField;
            }
            set
            {
                this.RegisterChangedField("UICCountryCode");
                this.UICCountryCodeField = value;
            }
        }






        /// <summary>
        /// XmlSerializer writes these members by name, so tYES becomes the text tYES rather than 1.
        /// </summary>
        public enum BlacklistedType
        {

            tNO = 0,

            tYES = 1,
        }


        /// <summary>
        /// The explicit values 0 to 6 keep each member's number fixed; for example,
        /// (DomesticAccountValidationType)3 is dbavFrance and 6 is dbavPortugal.
        /// </summary>
        public enum DomesticAccountValidationType
        {

            dbavNone = 0,

            dbavBelgium = 1,

            dbavSpain = 2,

            dbavFrance = 3,

            dbavItaly = 4,

            dbavNetherlands = 5,

            dbavPortugal = 6,
        }


        /// <summary>
        /// tNO is 0 and is therefore the default EU value of a new Country.
        /// </summary>
        public enum EUType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum IbanValidationType
        {

            tNO = 0,

            tYES = 1,
        }
    }
}
