/*
 * Holds one recipient's addressing data: a user code or name, yes/no switches for email, SMS, fax
 * and internal delivery, and the address or number each channel uses. Every setter first passes
 * its own property name to the inherited RegisterChangedField and only then stores the value. As a
 * result, the base class receives the name of each property that is assigned.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;


    /// <summary>
    /// Fields are not initialised here, so a new Recipient has null strings and each enum at its
    /// first member until a setter runs.
    /// </summary>
    public class Recipient : DIData
    {
        private string UserCodeField;

        private Recipient.UserTypeType UserTypeField;

        private string NameToField;

        private Recipient.SendEmailType SendEmailField;

        private string EmailAddressField;

        private Recipient.SendSMSType SendSMSField;

        private string CellularNumberField;

        private Recipient.SendFaxType SendFaxField;

        private string FaxNumberField;

        private Recipient.SendInternalType SendInternalField;

        public string UserCode
        {
            get
            {
                return this.UserCodeField;
            }
            set
            {
                // RegisterChangedField runs on every assignment with no comparison to the stored
                // value, so setting UserCode to the value it already holds is still registered.
                this.RegisterChangedField("UserCode");
                this.UserCodeField = value;
            }
        }

        public Recipient.UserTypeType UserType
        {
            get
            {
                return this.UserTypeField;
            }
            set
            {
                // The string passed is the property name spelled exactly, so renaming the property
                // means changing this literal with it.
                this.RegisterChangedField("UserType");
                this.UserTypeField = value;
            }
        }

        public string NameTo
        {
            get
            {
                return this.NameToField;
            }
            set
            {
                this.RegisterChangedField("NameTo");
                this.NameToField = value;
            }
        }

        public Recipient.SendEmailType SendEmail
        {
            get
            {
                return this.SendEmailField;
            }
            set
            {
                // Registering happens before the store, so if RegisterChangedField throws,
                // SendEmailField keeps its earlier value.
                this.RegisterChangedField("SendEmail");
                this.SendEmailField = value;
            }
        }

        public string EmailAddress
        {
            get
            {
                return this.EmailAddressField;
            }
            set
            {
                this.RegisterChangedField("EmailAddress");
                this.EmailAddressField = value;
            }
        }

        public Recipient.SendSMSType SendSMS
        {
            get
            {
                return this.SendSMSField;
            }
            set
            {
                this.RegisterChangedField("SendSMS");
                this.SendSMSField = value;
            }
        }

        public string CellularNumber
        {
            get
            {
                return this.CellularNumberField;
            }
            set
            {
                this.RegisterChangedField("CellularNumber");
                this.CellularNumberField = value;
            }
        }

        public Recipient.SendFaxType SendFax
        {
            get
            {
                return this.SendFaxField;
            }
            set
            {
                this.RegisterChangedField("SendFax");
                this.SendFaxField = value;
            }
        }

        public string FaxNumber
        {
            get
            {
                return this.FaxNumberField;
            }
            set
            {
                this.RegisterChangedField("FaxNumber");
                this.FaxNumberField = value;
            }
        }

        public Recipient.SendInternalType SendInternal
        {
            get
            {
                return this.SendInternalField;
            }
            set
            {
                this.RegisterChangedField("SendInternal");
                this.SendInternalField = value;
            }
        }

        /// <summary>
        /// Members take the implicit values 0, 1 and 2 in declared order, and XmlSerializer writes
        /// the member name, e.g. rt_ContactPerson rather than 1.
        /// </summary>
        public enum UserTypeType
        {
            rt_RandomUser,

            rt_ContactPerson,

            rt_InternalUser,
        }

        /// <summary>
        /// tNO is 0 and tYES is 1; SendSMS, SendFax and SendInternal each have their own enum with
        /// the same two members, so values of one don't assign to another without a cast.
        /// </summary>
        public enum SendEmailType
        {
            tNO,

            tYES,
        }

        public enum SendSMSType
        {
            tNO,

            tYES,
        }

        public enum SendFaxType
        {
            tNO,

            tYES,
        }

        public enum SendInternalType
        {
            tNO,

            tYES,
        }
    }
}
