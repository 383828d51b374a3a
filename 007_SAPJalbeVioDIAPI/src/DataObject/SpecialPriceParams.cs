/*
 * Holds an item code, a card code and a price list number, using the same setter pattern as
 * SpecialPrice: each set reports its name through RegisterChangedField and then stores the value.
 * The names and types match three SpecialPrice properties, but nothing copies values between the
 * two classes.
 */
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{    public class SpecialPriceParams : DIData
    {         
        #region Filed Details

        private string ItemCodeField;
        
        private string CardCodeField;
        
        private long PriceListNumField;
        #endregion
        
        #region Properties

        public string ItemCode
        {
			get 
			{
				return this.ItemCodeField;
			}
			set 
			{
                this.RegisterChangedField("ItemCode");
				this.ItemCodeField = value;
			}
        }
        
        public string CardCode
        {
			get 
			{
				return this.CardCodeField;
			}
			set 
			{
                this.RegisterChangedField("CardCode");
				this.CardCodeField = value;
			}
        }
        
        public long PriceListNum
        {
			get 
			{
				return this.PriceListNumField;
			}
			set 
			{
                this.RegisterChangedField("PriceListNum");
				this.PriceListNumField = value;
			}
        }
        #endregion
    }
}
