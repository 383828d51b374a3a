/*
 * Carries a special price for an item code and card code pair, with price, currency, discount,
 * price list number, two enum settings and a nested SpecialPriceDataAreas list. Each setter passes
 * its property name to RegisterChangedField before storing the value, and the getters only return
 * the field. The nested list is held by reference, so rows added to it go through List<T> and
 * never pass through this class's setter.
 */
using System;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{    public class SpecialPrice : DIData
    {         
        #region Filed Details

        private string ItemCodeField;
        
        private string CardCodeField;
        
        /// <summary>
        /// Price and DiscountPercent are doubles, so a decimal amount such as 0.1 is stored as the
        /// nearest binary value and may show tiny rounding differences.
        /// </summary>
        private double PriceField;
        
        private string CurrencyField;
        
        private double DiscountPercentField;
        
        private long PriceListNumField;
        
        /// <summary>
        /// Enum fields default to their first member, so an unset AutoUpdate reads tNO and an unset
        /// SourcePrice reads sc_PrimaryCurrency.
        /// </summary>
        private AutoUpdateType AutoUpdateField;
        
        private SourcePriceType SourcePriceField;
        
        private SpecialPriceDataAreas SpecialPriceDataAreasField;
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
        
        public double Price
        {
			get 
			{
				return this.PriceField;
			}
			set 
			{
                this.RegisterChangedField("Price");
				this.PriceField = value;
			}
        }
        
        public string Currency
        {
			get 
			{
				return this.CurrencyField;
			}
			set 
			{
                this.RegisterChangedField("Currency");
				this.CurrencyField = value;
			}
        }
        
        public double DiscountPercent
        {
			get 
			{
				return this.DiscountPercentField;
			}
			set 
			{
                this.RegisterChangedField("DiscountPercent");
				this.DiscountPercentField = value;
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
        
        public AutoUpdateType AutoUpdate
        {
			get 
			{
				return this.AutoUpdateField;
			}
			set 
			{
                this.RegisterChangedField("AutoUpdate");
				this.AutoUpdateField = value;
			}
        }
        
        public SourcePriceType SourcePrice
        {
			get 
			{
				return this.SourcePriceField;
			}
			set 
			{
                this.RegisterChangedField("SourcePrice");
				this.SourcePriceField = value;
			}
        }
        
        /// <summary>
        /// Replacing the whole list registers SpecialPriceDataAreas as changed. Calling Add or
        /// Remove on the list already held does not call this setter, so such edits are not
        /// registered here.
        /// </summary>
        public SpecialPriceDataAreas SpecialPriceDataAreas
        {
			get 
			{
				return this.SpecialPriceDataAreasField;
			}
			set 
			{
                this.RegisterChangedField("SpecialPriceDataAreas");
				this.SpecialPriceDataAreasField = value;
			}
        }
        #endregion
        
        #region Enum

		/// <summary>
		/// This nested enum is a separate type from SpecialPriceDataArea.AutoUpdateType, even
		/// though the members match, so converting between the two needs an explicit cast. tNO is 0
		/// and tYES is 1.
		/// </summary>
		public enum AutoUpdateType{ 
			tNO,
			tYES
		}
		
		/// <summary>
		/// The members are numbered 0 to 2 in declaration order. Inserting a member before
		/// sc_AdditionalCurrency2 would shift its number and every later one.
		/// </summary>
		public enum SourcePriceType{ 
			sc_PrimaryCurrency,
			sc_AdditionalCurrency1,
			sc_AdditionalCurrency2
        }
        #endregion
    }
}
