/*
 * Holds one price-list entry for an item: a main price and currency, two additional price and
 * currency pairs, and a UoMPrices object. Each setter registers its property name through DIData
 * before storing the value, and no setter touches another, so a price and its currency are
 * registered separately. ItemPrices groups these entries as a list.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemPrice : DIData
    {
        /// <summary>
        /// PriceList is a long number that the class neither looks up nor checks.
        /// </summary>
        private long PriceListField;
        private double PriceField;
        private string CurrencyField;
        private double AdditionalPrice1Field;
        private string AdditionalCurrency1Field;
        private double AdditionalPrice2Field;
        private string AdditionalCurrency2Field;
        private UoMPrices UoMPricesField;

        public long PriceList
        {
            get
            {
                return PriceListField;
            }
            set
            {
                RegisterChangedField("PriceList");
                PriceListField = value;
            }
        }        
        /// <summary>
        /// Setting Price to 9.5 registers only Price; Currency keeps its old value, null on a new
        /// instance, until it is assigned as well.
        /// </summary>
        public double Price
        {
            get
            {
                return PriceField;
            }
            set
            {
                RegisterChangedField("Price");
                PriceField = value;
            }
        }
        public string Currency
        {
            get
            {
                return CurrencyField;
            }
            set
            {
                RegisterChangedField("Currency");
                CurrencyField = value;
            }
        }        
        public double AdditionalPrice1
        {
            get
            {
                return AdditionalPrice1Field;
            }
            set
            {
                RegisterChangedField("AdditionalPrice1");
                AdditionalPrice1Field = value;
            }
        }
        public string AdditionalCurrency1
        {
            get
            {
                return AdditionalCurrency1Field;
            }
            set
            {
                RegisterChangedField("AdditionalCurrency1");
                AdditionalCurrency1Field = value;
            }
        }        
        public double AdditionalPrice2
        {
            get
            {
                return AdditionalPrice2Field;
            }
            set
            {
                RegisterChangedField("AdditionalPrice2");
                AdditionalPrice2Field = value;
            }
        }
        public string AdditionalCurrency2
        {
            get
            {
                return AdditionalCurrency2Field;
            }
            set
            {
                RegisterChangedField("AdditionalCurrency2");
                AdditionalCurrency2Field = value;
            }
        }

        /// <summary>
        /// The setter stores the UoMPrices reference it is given; editing that object later does
        /// not pass through this setter, so it does not register UoMPrices again.
        /// </summary>
        public UoMPrices UoMPrices
        {
            get
            {
                return UoMPricesField;
            }
            set
            {
                RegisterChangedField("UoMPrices");
                UoMPricesField = value;
            }
        }
    }
    
}
