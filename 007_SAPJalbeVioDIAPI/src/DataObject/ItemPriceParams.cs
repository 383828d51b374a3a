/*
 * Holds ten values, namely a date, a unit entry, a blanket agreement number and line, two
 * quantities, a currency, an item code, a card code and a price list, each in its own backing
 * field. As in the other DIData types, each setter passes its property name to
 * RegisterChangedField before storing, and nothing checks or relates the values.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemPriceParams : DIData
    {
        /// <summary>
        /// Date is held as a string and never parsed here, so its format is whatever the caller
        /// supplies; an empty or null string is stored as is.
        /// </summary>
        private string DateField;
        private long UoMEntryField;
        /// <summary>
        /// BlanketAgreementNumber and BlanketAgreementLine are separate longs; setting the number
        /// does not reset the line, so a line left from an earlier assignment stays paired with a
        /// new number.
        /// </summary>
        private long BlanketAgreementNumberField;
        private long BlanketAgreementLineField;
        /// <summary>
        /// UoMQuantity and InventoryQuantity are separate doubles that this class never converts
        /// between, so setting UoMQuantity to 2 leaves InventoryQuantity at 0 on a new instance.
        /// </summary>
        private double UoMQuantityField;
        private double InventoryQuantityField;
        private string CurrencyField;
        private string ItemCodeField;
        private string CardCodeField;
        /// <summary>
        /// This PriceList and the one in ItemPrice are unrelated fields of different classes; each
        /// registers the name PriceList only on its own instance.
        /// </summary>
        private long PriceListField;
        
        public string Date
        {
            get
            {
                return DateField;
            }
            set
            {
                RegisterChangedField("Date");
                DateField = value;
            }
        }
        
        public long UoMEntry
        {
            get
            {
                return UoMEntryField;
            }
            set
            {
                RegisterChangedField("UoMEntry");
                UoMEntryField = value;
            }
        }
        
        public long BlanketAgreementNumber
        {
            get
            {
                return BlanketAgreementNumberField;
            }
            set
            {
                RegisterChangedField("BlanketAgreementNumber");
                BlanketAgreementNumberField = value;
            }
        }
        
        public long BlanketAgreementLine
        {
            get
            {
                return BlanketAgreementLineField;
            }
            set
            {
                RegisterChangedField("BlanketAgreementLine");
                BlanketAgreementLineField = value;
            }
        }
        
        public double UoMQuantity
        {
            get
            {
                return UoMQuantityField;
            }
            set
            {
                RegisterChangedField("UoMQuantity");
                UoMQuantityField = value;
            }
        }
        
        public double InventoryQuantity
        {
            get
            {
                return InventoryQuantityField;
            }
            set
            {
                RegisterChangedField("InventoryQuantity");
                InventoryQuantityField = value;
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
        public string ItemCode
        {
            get
            {
                return ItemCodeField;
            }
            set
            {
                RegisterChangedField("ItemCode");
                ItemCodeField = value;
            }
        }
        public string CardCode
        {
            get
            {
                return CardCodeField;
            }
            set
            {
                RegisterChangedField("CardCode");
                CardCodeField = value;
            }
        }
        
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
    }
    
}
