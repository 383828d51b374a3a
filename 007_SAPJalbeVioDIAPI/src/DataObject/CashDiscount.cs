/*
 * Models a cash discount with a code, a name, three yes/no flags and a DiscountLines collection,
 * all as change-tracked properties for XML exchange. Each setter records its property name with
 * RegisterChangedField before assigning. A caller who sets DiscountLines therefore registers one
 * change for the whole collection, and edits made later inside that collection do not pass through
 * this setter.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CashDiscount : DIData
    {
        private string CodeField;

        private string NameField;

        /// <summary>
        /// ByDate, Freight and Tax each use their own nested enum. The three enums have identical
        /// members but are distinct types, so a value of one needs a cast before it can be assigned
        /// to another.
        /// </summary>
        private ByDateType ByDateField;

        private FreightType FreightField;

        private TaxType TaxField;

        /// <summary>
        /// Starts as null, and the getter returns it as stored without creating a collection, so
        /// callers must assign one before adding lines.
        /// </summary>
        private DiscountLines DiscountLinesField;  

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

        /// <remarks/>
        public ByDateType ByDate
        {
            get
            {
                return this.ByDateField;
            }
            set
            {
                // An unset flag reads as tNO, the member with value 0, and serializes as the text
                // tNO.
                this.RegisterChangedField("ByDate");
                this.ByDateField = value;
            }
        }

        /// <remarks/>
        public FreightType Freight
        {
            get
            {
                return this.FreightField;
            }
            set
            {
                this.RegisterChangedField("Freight");
                this.FreightField = value;
            }
        }

        /// <remarks/>
        public TaxType Tax
        {
            get
            {
                return this.TaxField;
            }
            set
            {
                this.RegisterChangedField("Tax");
                this.TaxField = value;
            }
        }

        /// <remarks/>
        public DiscountLines DiscountLines
        {
            get
            {
                return this.DiscountLinesField;
            }
            set
            {
                this.RegisterChangedField("DiscountLines");
                this.DiscountLinesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum ByDateType
        {

            /// <remarks/>
            tNO,

            /// <remarks/>
            tYES,
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum FreightType
        {

            /// <remarks/>
            tNO,

            /// <remarks/>
            tYES,
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum TaxType
        {

            /// <remarks/>
            tNO,

            /// <remarks/>
            tYES,
        }
    }
}
