/*
 * Holds the code and name that identify a cash discount, and each setter registers its property
 * name before storing the value. CashDiscountsParams lists these objects under the XML root
 * CashDiscountsParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CashDiscountParams : DIData
    {
        /// <remarks/>
        private string CodeField;

        /// <remarks/>
        private string NameField;

        /// <remarks/>
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        /// <remarks/>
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
    }

    /// <summary>
    /// An empty list still serializes as the root element CashDiscountsParams with no children.
    /// </summary>
    [XmlRoot(ElementName = "CashDiscountsParams")]
    public class CashDiscountsParams : List<CashDiscountParams>
    {
    }
}
