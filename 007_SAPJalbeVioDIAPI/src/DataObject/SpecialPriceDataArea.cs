/*
 * Describes one row under a special price: currency, auto-update setting, a from and to date pair
 * kept as strings, discount, special price, card and item codes, price list and row number, plus a
 * nested SpecialPriceQuantityAreas list. Each setter calls RegisterChangedField with its property
 * name and then assigns. Rows are gathered in SpecialPriceDataAreas, which SpecialPrice holds.
 */
using System;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{    public class SpecialPriceDataArea : DIData
    {         
        #region Filed Details

        private string PriceCurrencyField;
        
        private AutoUpdateType AutoUpdateField;
        
        /// <summary>
        /// DatetoField and DateFromField are plain strings. Nothing here checks their format or
        /// that DateFrom comes before Dateto.
        /// </summary>
        private string DatetoField;
        
        private double DiscountField;
        
        private double SpecialPriceField;
        
        private string DateFromField;
        
        private string BPCodeField;
        
        private long PriceListNoField;
        
        private string ItemNoField;
        
        /// <summary>
        /// RowNumber is a plain long that starts at 0, and nothing in this class assigns or checks
        /// it. Two rows in one list can therefore carry the same number.
        /// </summary>
        private long RowNumberField;
        
        private SpecialPriceQuantityAreas SpecialPriceQuantityAreasField;
        #endregion
        
        #region Properties

        public string PriceCurrency
        {
			get 
			{
				return this.PriceCurrencyField;
			}
			set 
			{
                this.RegisterChangedField("PriceCurrency");
				this.PriceCurrencyField = value;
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
        
        public string Dateto
        {
			get 
			{
				return this.DatetoField;
			}
			set 
			{
                // The reported name is Dateto with a lower-case t, matching the property exactly.
                // Changing the case in only one of the two places makes them differ.
                this.RegisterChangedField("Dateto");
				this.DatetoField = value;
			}
        }
        
        public double Discount
        {
			get 
			{
				return this.DiscountField;
			}
			set 
			{
                this.RegisterChangedField("Discount");
				this.DiscountField = value;
			}
        }
        
        public double SpecialPrice
        {
			get 
			{
				return this.SpecialPriceField;
			}
			set 
			{
                this.RegisterChangedField("SpecialPrice");
				this.SpecialPriceField = value;
			}
        }
        
        public string DateFrom
        {
			get 
			{
				return this.DateFromField;
			}
			set 
			{
                this.RegisterChangedField("DateFrom");
				this.DateFromField = value;
			}
        }
        
        public string BPCode
        {
			get 
			{
				return this.BPCodeField;
			}
			set 
			{
                this.RegisterChangedField("BPCode");
				this.BPCodeField = value;
			}
        }
        
        public long PriceListNo
        {
			get 
			{
				return this.PriceListNoField;
			}
			set 
			{
                this.RegisterChangedField("PriceListNo");
				this.PriceListNoField = value;
			}
        }
        
        public string ItemNo
        {
			get 
			{
				return this.ItemNoField;
			}
			set 
			{
                this.RegisterChangedField("ItemNo");
				this.ItemNoField = value;
			}
        }
        
        public long RowNumber
        {
			get 
			{
				return this.RowNumberField;
			}
			set 
			{
                this.RegisterChangedField("RowNumber");
				this.RowNumberField = value;
			}
        }
        
        /// <summary>
        /// Assigning a new list registers the change. Items added to the list already held are not
        /// reported by this class.
        /// </summary>
        public SpecialPriceQuantityAreas SpecialPriceQuantityAreas
        {
			get 
			{
				return this.SpecialPriceQuantityAreasField;
			}
			set 
			{
                this.RegisterChangedField("SpecialPriceQuantityAreas");
				this.SpecialPriceQuantityAreasField = value;
			}
        }
        #endregion
        
        #region Enum

		/// <summary>
		/// Shares member names with SpecialPrice.AutoUpdateType but is a distinct nested type.
		/// SpecialPriceDataArea.AutoUpdateType.tYES cannot be assigned to SpecialPrice.AutoUpdate
		/// without a cast.
		/// </summary>
		public enum AutoUpdateType{ 
			tNO,
			tYES
        }
        #endregion
    }
}
