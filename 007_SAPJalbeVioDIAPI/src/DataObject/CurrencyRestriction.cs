/*
 * Pairs a payment method code with a currency code, a currency name and a tNO/tYES Choose flag,
 * each set through a setter that passes the property name to RegisterChangedField before storing.
 * It also exposes a UserFields collection from the inherited LazyGetFields. CurrencyRestrictions
 * is a list of these with an XmlRoot name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CurrencyRestriction : DIData
    {
        /// <summary>
        /// Held as a string here, while CreditLine stores its PaymentMethodCode as a long, so
        /// values do not assign between the two without conversion.
        /// </summary>
        private string PaymentMethodCodeField;

        private string CurrencyCodeField;

        private string CurrencyNameField;

        /// <summary>
        /// Defaults to tNO until Choose is set.
        /// </summary>
        private CurrencyRestriction.ChooseType ChooseField;

        /// <summary>
        /// Get-only; the collection comes from LazyGetFields on each read.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return this.LazyGetFields();
            }
        }

        public string PaymentMethodCode
        {
            get
            {
                return this.PaymentMethodCodeField;
            }
            set
            {
                this.RegisterChangedField("PaymentMethodCode");
                this.PaymentMethodCodeField = value;
            }
        }

        public string CurrencyCode
        {
            get
            {
                return this.CurrencyCodeField;
            }
            set
            {
                this.RegisterChangedField("CurrencyCode");
                this.CurrencyCodeField = value;
            }
        }

        public string CurrencyName
        {
            get
            {
                return this.CurrencyNameField;
            }
            set
            {
                this.RegisterChangedField("CurrencyName");
                this.CurrencyNameField = value;
            }
        }

        public CurrencyRestriction.ChooseType Choose
        {
            get
            {
                return this.ChooseField;
            }
            set
            {
                this.RegisterChangedField("Choose");
                this.ChooseField = value;
            }
        }




        public enum ChooseType
        {

            tNO = 0,

            tYES = 1,
        }
    }

    [XmlRoot(ElementName="CurrencyRestrictions")]
    public class CurrencyRestrictions: List<CurrencyRestriction> 
    {
    }
}
