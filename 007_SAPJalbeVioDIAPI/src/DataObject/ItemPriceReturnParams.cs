/*
 * Holds a Price, Currency and Discount, each stored by a setter that registers its name through
 * DIData first; Discount is a plain double, so the class neither applies it to Price nor limits
 * its range.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemPriceReturnParams : DIData
    {
        private double PriceField;
        private string CurrencyField;
        private double DiscountField;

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
        /// <summary>
        /// Setting Discount registers Discount only; Price is not recomputed.
        /// </summary>
        public double Discount
        {
            get
            {
                return DiscountField;
            }
            set
            {
                RegisterChangedField("Discount");
                DiscountField = value;
            }
        }
    }
    
}
