/*
 * Describes one quantity row: quantity, special price, discount, currency, item and card codes,
 * unit entry and two row numbers. Each value sits behind a property whose setter calls
 * RegisterChangedField with the property name before assigning. Rows are listed in
 * SpecialPriceQuantityAreas, which SpecialPriceDataArea holds, so the chain runs from special
 * price to data area to quantity area.
 */
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{    public class SpecialPriceQuantityArea : DIData
    {         
        #region Filed Details

        private double QuantityField;
        
        /// <summary>
        /// SPDARowNumber and RowNumber are separate longs that start at 0. This class neither sets
        /// nor cross-checks them, so pairing them with any other row is left to the caller.
        /// </summary>
        private long SPDARowNumberField;
        
        private double SpecialPriceField;
        
        private string ItemNoField;
        
        private string BPCodeField;
        
        private long RowNumberField;
        
        private string PriceCurrencyField;
        
        /// <summary>
        /// The field and the property are spelled Discountin, and the same spelling is passed to
        /// RegisterChangedField. Keep all three identical if any one is renamed.
        /// </summary>
        private double DiscountinField;
        
        private long UoMEntryField;
        #endregion
        
        #region Properties

        public double Quantity
        {
			get 
			{
				return this.QuantityField;
			}
			set 
			{
                this.RegisterChangedField("Quantity");
				this.QuantityField = value;
			}
        }
        
        public long SPDARowNumber
        {
			get 
			{
				return this.SPDARowNumberField;
			}
			set 
			{
                this.RegisterChangedField("SPDARowNumber");
				this.SPDARowNumberField = value;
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
        
        public double Discountin
        {
			get 
			{
				return this.DiscountinField;
			}
			set 
			{
                this.RegisterChangedField("Discountin");
				this.DiscountinField = value;
			}
        }
        
        public long UoMEntry
        {
			get 
			{
				return this.UoMEntryField;
			}
			set 
			{
                this.RegisterChangedField("UoMEntry");
				this.UoMEntryField = value;
			}
        }
        #endregion
    }
}
