/*
 * Holds one bank-account record for a BP: the owner code, bank and branch codes, several account
 * identifiers (account number, IBAN, BIC/SWIFT, ABA routing), a postal address, contact numbers,
 * four UserNo strings and mandate data. Every settable property writes its backing field only
 * after handing its own name to the inherited RegisterChangedField, so each assignment registers
 * whether or not the value changed. UserFields alone is read-only and delegates to the inherited
 * LazyGetFields. Values are stored exactly as given, and nothing here parses, trims or validates
 * them.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPBankAccount : DIData
    {
        /// <summary>
        /// LogInstance is an Int64 that defaults to 0. The class never sets it itself, so it stays
        /// 0 unless it is assigned.
        /// </summary>
        private Int64 LogInstanceField;

        /// <summary>
        /// UserNo1 to UserNo4 are four independent string slots with no relation enforced between
        /// them, and each starts as null.
        /// </summary>
        private string UserNo4Field;

        private string BPCodeField;

        private string CountyField;

        private string StateField;

        private string UserNo2Field;

        /// <summary>
        /// IBAN is kept as text. No check-digit or length test runs here, so a malformed value is
        /// stored as given.
        /// </summary>
        private string IBANField;

        private string ZipCodeField;

        private string CityField;

        private string BlockField;

        /// <summary>
        /// Branch, BankCode and BIK are separate strings, and none of them is derived from another
        /// or from IBAN.
        /// </summary>
        private string BranchField;

        private string CountryField;

        /// <summary>
        /// Street, Block, City, ZipCode, County, State, Country and BuildingFloorRoom match the
        /// names of BPAddress fields but are stored independently here.
        /// </summary>
        private string StreetField;

        private string ControlKeyField;

        private string UserNo3Field;

        private string BankCodeField;

        /// <summary>
        /// AccountNo is a string, so formatting characters and leading zeros are kept exactly as
        /// assigned.
        /// </summary>
        private string AccountNoField;

        private string UserNo1Field;

        /// <summary>
        /// InternalKey, like LogInstance and ISRType, is an Int64 that starts at 0, so reading it
        /// cannot show whether 0 was assigned or never set.
        /// </summary>
        private Int64 InternalKeyField;

        private string BuildingFloorRoomField;

        private string BIKField;

        private string AccountNameField;

        /// <summary>
        /// CorrespondentAccount is a separate string from AccountNo, and setting one never changes
        /// the other.
        /// </summary>
        private string CorrespondentAccountField;

        private string PhoneField;

        /// <summary>
        /// Phone and Fax are free text; no digit or format check is applied.
        /// </summary>
        private string FaxField;

        private string CustomerIdNumberField;

        /// <summary>
        /// ISRBillerID and ISRType are set independently. Assigning one leaves the other at its
        /// current value, which is 0 for ISRType if it was never set.
        /// </summary>
        private string ISRBillerIDField;

        /// <summary>
        /// ISRType is a plain Int64 rather than an enum, so any value, including a negative number,
        /// is accepted.
        /// </summary>
        private Int64 ISRTypeField;

        private string BICSwiftCodeField;

        /// <summary>
        /// ABARoutingNumber is a string, so leading zeros are preserved; as a numeric type they
        /// would be lost.
        /// </summary>
        private string ABARoutingNumberField;

        /// <summary>
        /// MandateID and SignatureDate are stored as two independent values. Nothing pairs them or
        /// requires one when the other is set.
        /// </summary>
        private string MandateIDField;

        /// <summary>
        /// SignatureDate is a string, not a DateTime, so its format is whatever the caller
        /// supplies.
        /// </summary>
        private string SignatureDateField;

        /// <summary>
        /// There is no setter and no backing field. Reading calls LazyGetFields each time and never
        /// calls RegisterChangedField, so changes made through the returned object are not
        /// registered by this class.
        /// </summary>
        public UserFields UserFields
        {
            get 
            { 
                return LazyGetFields(); 
            }
        }

        public Int64 LogInstance
        {
            get
            {
                return LogInstanceField;
            }
            set
            {
                // Registration precedes the write, so if RegisterChangedField throws, LogInstance
                // keeps its old value.
                RegisterChangedField("LogInstance");
                LogInstanceField = value;
            }
        }

        public string UserNo4
        {
            get
            {
                return UserNo4Field;
            }
            set
            {
                RegisterChangedField("UserNo4");
                UserNo4Field = value;
            }
        }

        public string BPCode
        {
            get
            {
                return BPCodeField;
            }
            set
            {
                // The registered string must match the property name exactly. It is a literal the
                // compiler does not check, so renaming BPCode without updating it registers a
                // stale name.
                RegisterChangedField("BPCode");
                BPCodeField = value;
            }
        }

        public string County
        {
            get
            {
                return CountyField;
            }
            set
            {
                RegisterChangedField("County");
                CountyField = value;
            }
        }

        public string State
        {
            get
            {
                return StateField;
            }
            set
            {
                RegisterChangedField("State");
                StateField = value;
            }
        }

        public string UserNo2
        {
            get
            {
                return UserNo2Field;
            }
            set
            {
                RegisterChangedField("UserNo2");
                UserNo2Field = value;
            }
        }

        public string IBAN
        {
            get
            {
                return IBANField;
            }
            set
            {
                RegisterChangedField("IBAN");
                IBANField = value;
            }
        }

        public string ZipCode
        {
            get
            {
                return ZipCodeField;
            }
            set
            {
                RegisterChangedField("ZipCode");
                ZipCodeField = value;
            }
        }

        public string City
        {
            get
            {
                return CityField;
            }
            set
            {
                RegisterChangedField("City");
                CityField = value;
            }
        }

        public string Block
        {
            get
            {
                return BlockField;
            }
            set
            {
                RegisterChangedField("Block");
                BlockField = value;
            }
        }

        public string Branch
        {
            get
            {
                return BranchField;
            }
            set
            {
                RegisterChangedField("Branch");
                BranchField = value;
            }
        }

        public string Country
        {
            get
            {
                return CountryField;
            }
            set
            {
                RegisterChangedField("Country");
                CountryField = value;
            }
        }

        public string Street
        {
            get
            {
                return StreetField;
            }
            set
            {
                RegisterChangedField("Street");
                StreetField = value;
            }
        }

        public string ControlKey
        {
            get
            {
                return ControlKeyField;
            }
            set
            {
                RegisterChangedField("ControlKey");
                ControlKeyField = value;
            }
        }

        public string UserNo3
        {
            get
            {
                return UserNo3Field;
            }
            set
            {
                RegisterChangedField("UserNo3");
                UserNo3Field = value;
            }
        }

        public string BankCode
        {
            get
            {
                return BankCodeField;
            }
            set
            {
                RegisterChangedField("BankCode");
                BankCodeField = value;
            }
        }

        public string AccountNo
        {
            get
            {
                return AccountNoField;
            }
            set
            {
                RegisterChangedField("AccountNo");
                AccountNoField = value;
            }
        }

        public string UserNo1
        {
            get
            {
                return UserNo1Field;
            }
            set
            {
                RegisterChangedField("UserNo1");
                UserNo1Field = value;
            }
        }

        public Int64 InternalKey
        {
            get
            {
                return InternalKeyField;
            }
            set
            {
                RegisterChangedField("InternalKey");
                InternalKeyField = value;
            }
        }

        public string BuildingFloorRoom
        {
            get
            {
                return BuildingFloorRoomField;
            }
            set
            {
                RegisterChangedField("BuildingFloorRoom");
                BuildingFloorRoomField = value;
            }
        }

        public string BIK
        {
            get
            {
                return BIKField;
            }
            set
            {
                RegisterChangedField("BIK");
                BIKField = value;
            }
        }

        public string AccountName
        {
            get
            {
                return AccountNameField;
            }
            set
            {
                RegisterChangedField("AccountName");
                AccountNameField = value;
            }
        }

        public string CorrespondentAccount
        {
            get
            {
                return CorrespondentAccountField;
            }
            set
            {
                RegisterChangedField("CorrespondentAccount");
                CorrespondentAccountField = value;
            }
        }

        public string Phone
        {
            get
            {
                return PhoneField;
            }
            set
            {
                RegisterChangedField("Phone");
                PhoneField = value;
            }
        }

        public string Fax
        {
            get
            {
                return FaxField;
            }
            set
            {
                RegisterChangedField("Fax");
                FaxField = value;
            }
        }

        public string CustomerIdNumber
        {
            get
            {
                return CustomerIdNumberField;
            }
            set
            {
                RegisterChangedField("CustomerIdNumber");
                CustomerIdNumberField = value;
            }
        }

        public string ISRBillerID
        {
            get
            {
                return ISRBillerIDField;
            }
            set
            {
                RegisterChangedField("ISRBillerID");
                ISRBillerIDField = value;
            }
        }

        public Int64 ISRType
        {
            get
            {
                return ISRTypeField;
            }
            set
            {
                RegisterChangedField("ISRType");
                ISRTypeField = value;
            }
        }

        public string BICSwiftCode
        {
            get
            {
                return BICSwiftCodeField;
            }
            set
            {
                RegisterChangedField("BICSwiftCode");
                // Each assignment registers again, even for a repeated identical value, because no
                // comparison with BICSwiftCodeField happens first.
                BICSwiftCodeField = value;
            }
        }

        public string ABARoutingNumber
        {
            get
            {
                return ABARoutingNumberField;
            }
            set
            {
                RegisterChangedField("ABARoutingNumber");
                ABARoutingNumberField = value;
            }
        }

        public string MandateID
        {
            get
            {
                return MandateIDField;
            }
            set
            {
                RegisterChangedField("MandateID");
                MandateIDField = value;
            }
        }

        public string SignatureDate
        {
            get
            {
                return SignatureDateField;
            }
            set
            {
                // Null is accepted and stored; nothing rejects it before registration.
                RegisterChangedField("SignatureDate");
                SignatureDateField = value;
            }
        }
    }
}
