/*
 * Holds one contact person's details as private fields behind properties whose setters pass the
 * property name to the inherited RegisterChangedField before storing the value; getters only read.
 * Most values are strings, including DateOfBirth, which is kept as text and never parsed.
 * InternalCode is a long, and Gender and Active use nested enums. ContactEmployees at the end is a
 * plain List of these objects with an XmlRoot name for serialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// No constructor is declared, so strings start null, InternalCode 0, Active tNO and Gender
    /// gt_Female, all without any setter being called.
    /// </summary>
    public class ContactEmployee : DIData
    {
        /// <summary>
        /// CardCode is a plain string with no check that it refers to anything; it is stored as
        /// given.
        /// </summary>
        private string CardCodeField;

        /// <summary>
        /// Name is separate from FirstName, MiddleName and LastName. Setting those three neither
        /// builds nor updates Name, and setting Name does not split it into them.
        /// </summary>
        private string NameField;

        private string PositionField;

        private string AddressField;

        private string Phone1Field;

        private string Phone2Field;

        private string MobilePhoneField;

        private string FaxField;

        private string E_MailField;

        private string PagerField;

        private string Remarks1Field;

        private string Remarks2Field;

        private string PasswordField;

        /// <summary>
        /// Defaults to 0. Here that looks the same as an explicitly assigned 0, except that the
        /// setter would have called RegisterChangedField.
        /// </summary>
        private long InternalCodeField;

        private string PlaceOfBirthField;

        /// <summary>
        /// The date is held as a string, so no format is enforced and text that is not a valid date
        /// is stored unchanged.
        /// </summary>
        private string DateOfBirthField;

        /// <summary>
        /// Defaults to gt_Female because that member is 0, so an unset Gender does not read as
        /// gt_Undefined.
        /// </summary>
        private ContactEmployee.GenderType GenderField;

        private string ProfessionField;

        private string TitleField;

        private string CityOfBirthField;

        /// <summary>
        /// Defaults to tNO, so a new contact reads as tNO until Active is set to tYES.
        /// </summary>
        private ContactEmployee.ActiveType ActiveField;

        private string FirstNameField;

        private string MiddleNameField;

        private string LastNameField;

        public string CardCode
        {
            get
            {
                return this.CardCodeField;
            }
            set
            {
                // The name is passed before the store, and also for repeated identical values. The
                // literal must be kept equal to the property name by hand.
                this.RegisterChangedField("CardCode");
                this.CardCodeField = value;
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

        public string Position
        {
            get
            {
                return this.PositionField;
            }
            set
            {
                this.RegisterChangedField("Position");
                this.PositionField = value;
            }
        }

        public string Address
        {
            get
            {
                return this.AddressField;
            }
            set
            {
                this.RegisterChangedField("Address");
                this.AddressField = value;
            }
        }

        public string Phone1
        {
            get
            {
                return this.Phone1Field;
            }
            set
            {
                this.RegisterChangedField("Phone1");
                this.Phone1Field = value;
            }
        }

        public string Phone2
        {
            get
            {
                return this.Phone2Field;
            }
            set
            {
                this.RegisterChangedField("Phone2");
                this.Phone2Field = value;
            }
        }

        public string MobilePhone
        {
            get
            {
                return this.MobilePhoneField;
            }
            set
            {
                this.RegisterChangedField("MobilePhone");
                this.MobilePhoneField = value;
            }
        }

        public string Fax
        {
            get
            {
                return this.FaxField;
            }
            set
            {
                this.RegisterChangedField("Fax");
                this.FaxField = value;
            }
        }

        public string E_Mail
        {
            get
            {
                return this.E_MailField;
            }
            set
            {
                this.RegisterChangedField("E_Mail");
                this.E_MailField = value;
            }
        }

        public string Pager
        {
            get
            {
                return this.PagerField;
            }
            set
            {
                this.RegisterChangedField("Pager");
                this.PagerField = value;
            }
        }

        public string Remarks1
        {
            get
            {
                return this.Remarks1Field;
            }
            set
            {
                this.RegisterChangedField("Remarks1");
                this.Remarks1Field = value;
            }
        }

        public string Remarks2
        {
            get
            {
                return this.Remarks2Field;
            }
            set
            {
                this.RegisterChangedField("Remarks2");
                this.Remarks2Field = value;
            }
        }

        public string Password
        {
            get
            {
                return this.PasswordField;
            }
            set
            {
                this.RegisterChangedField("Password");
                this.PasswordField = value;
            }
        }

        public long InternalCode
        {
            get
            {
                return this.InternalCodeField;
            }
            set
            {
                this.RegisterChangedField("InternalCode");
                this.InternalCodeField = value;
            }
        }

        public string PlaceOfBirth
        {
            get
            {
                return this.PlaceOfBirthField;
            }
            set
            {
                this.RegisterChangedField("PlaceOfBirth");
                this.PlaceOfBirthField = value;
            }
        }

        public string DateOfBirth
        {
            get
            {
                return this.DateOfBirthField;
            }
            set
            {
                // Any string reaches the field, including null or text that is not a date.
                this.RegisterChangedField("DateOfBirth");
                this.DateOfBirthField = value;
            }
        }

        public ContactEmployee.GenderType Gender
        {
            get
            {
                return this.GenderField;
            }
            set
            {
                // An out-of-range cast such as (GenderType)7 is stored unchecked.
                this.RegisterChangedField("Gender");
                this.GenderField = value;
            }
        }

        public string Profession
        {
            get
            {
                return this.ProfessionField;
            }
            set
            {
                this.RegisterChangedField("Profession");
                this.ProfessionField = value;
            }
        }

        public string Title
        {
            get
            {
                return this.TitleField;
            }
            set
            {
                this.RegisterChangedField("Title");
                this.TitleField = value;
            }
        }

        public string CityOfBirth
        {
            get
            {
                return this.CityOfBirthField;
            }
            set
            {
                this.RegisterChangedField("CityOfBirth");
                this.CityOfBirthField = value;
            }
        }

        public ContactEmployee.ActiveType Active
        {
            get
            {
                return this.ActiveField;
            }
            set
            {
                // Setting Active to tNO still calls RegisterChangedField, even though a new
                // instance already holds tNO.
                this.RegisterChangedField("Active");
                this.ActiveField = value;
            }
        }

        public string FirstName
        {
            get
            {
                return this.FirstNameField;
            }
            set
            {
                // Assigning FirstName registers only FirstName; Name is neither registered nor
                // changed.
                this.RegisterChangedField("FirstName");
                this.FirstNameField = value;
            }
        }

        public string MiddleName
        {
            get
            {
                return this.MiddleNameField;
            }
            set
            {
                // MiddleName may stay null; nothing requires it when FirstName and LastName are
                // set.
                this.RegisterChangedField("MiddleName");
                this.MiddleNameField = value;
            }
        }

        public string LastName
        {
            get
            {
                return this.LastNameField;
            }
            set
            {
                this.RegisterChangedField("LastName");
                this.LastNameField = value;
            }
        }





        /// <summary>
        /// The explicit 0 and 1 keep the numeric codes stable if the members are reordered.
        /// </summary>
        public enum ActiveType
        {

            tNO = 0,

            tYES = 1,
        }


        /// <summary>
        /// Of the three members, gt_Female is 0, which makes it the default; gt_Undefined is 2, so
        /// a cast of 2 yields it.
        /// </summary>
        public enum GenderType
        {

            gt_Female = 0,

            gt_Male = 1,

            gt_Undefined = 2,
        }
    }

    /// <summary>
    /// A List&lt;ContactEmployee&gt; with no added members. XmlRoot sets the root element name to
    /// ContactEmployees when XmlSerializer writes or reads the list as a whole.
    /// </summary>
    [XmlRoot(ElementName="ContactEmployees")]
    public class ContactEmployees: List<ContactEmployee> 
    {
    }
}
