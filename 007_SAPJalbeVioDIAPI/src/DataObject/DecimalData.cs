using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Decimal data representation.
	/// </summary>
	public class DecimalData : DIData
	{
		/// <summary>
		/// Valid values for context definitions.
		/// </summary>
		public enum ContextType
		{
			/// <summary>
			/// Sum context
			/// </summary>
			rcSum,
			/// <summary>
			/// Price context - unit-price definition. Same as rcRate
			/// </summary>
			rcPrice,
			/// <summary>
			/// Rate context - Exchange-rate definition. Same as rcPrice
			/// </summary>
			rcRate,
			/// <summary>
			/// Quantity context - non monetary quantity. Quantity control must be done elsewhere
			/// (as in setting decimals) 
			/// </summary>
			rcQuantity,
			/// <summary>
			/// Measurement context - For item weights, lengths, etc. (obsolete)
			/// </summary>
			rcMeasure,
			/// <summary>
			/// Percent context - Percentage definition.
			/// </summary>
			rcPercent,
			/// <summary>
			/// Tax context - Tax rate definition.
			/// </summary>
			rcTax,
			/// <summary>
			/// Tax rate. unused in the DB.
			/// </summary>
			rcTaxPerGroup,
			/// <summary>
			/// Budget sum - Budget related amounts.
			/// </summary>
			rcBudgetSum,
			/// <summary>
			/// Price list sum. Prices in price-list.
			/// </summary>
			rcPriceListSum,
			/// <summary>
			/// Real amount in payment run - Same as rc*, unless the processing logic will attemt 
			/// to correct the round-off error if the payment is charge and check using the rc* 
			/// figures, which may mess the formal values. 
			/// </summary>
			rcRealAmountInPayment,
			/// <summary>
			/// Round-up amount (for items qtycontrol and invoice rounding by customer 
			/// agreement) 
			/// </summary>
			rcStockSumRoundUp,
			/// <summary>
			/// Real total in document header. Same as rc* unless there are taxes, TDS.. to retreive 
			/// the original amounts for further manipulations (for TDS) 
			/// </summary>
			rcDocHeaderTotal,
			/// <summary>
			/// Amount to be added to gross amount for VAT reporting in tax system 
			/// </summary>
			rcVatReportAmount,
			/// <summary>
			/// These members carry no summary of their own, and their meaning is not shown here.
			/// Their position sets their numeric value, so new members go after the last one and
			/// none should be inserted above.
			/// </summary>
			rcLineGrossTotal,
			rcExpenseTotal,
			rcWTax,
			/// <summary>
			/// BAS Code
			/// </summary>
			rcBASCode,
			/// <summary>
			/// Tax for Price
			/// </summary>
			rcTaxForPrice,
		
        };

		/// <summary>
		/// Value
		/// </summary>
		private double ValueField;

		/// <summary>
		/// Value
		/// </summary>
		public double Value {
			
			get {
				
                // The getter returns the stored double as it is. No rounding for the chosen
                // Context is applied here.
                return this.ValueField;
            }
			set {
				// The name recorded here must match the property name exactly. It is recorded on
				// every set, even when the new value equals the old one.
				RegisterChangedField("Value");
                this.ValueField = value;
            }
        }

		/// <summary>
		/// Context of the amount.
		/// </summary>
		private DecimalData.ContextType ContextField;

		/// <summary>
		/// Context of the amount.
		/// </summary>
		public DecimalData.ContextType Context {
			
			// An unset Context reads as rcSum, the first enum member and the default value of the
			// field.
			get {
				
                return this.ContextField;
            }
			set {
				// Setting Context marks only Context as changed. Value and Currency keep their own
				// entries and must be set separately.
				RegisterChangedField("Context");
                this.ContextField = value;
            }
        }

		/// <summary>
		/// Currency code for the amount property.
		/// </summary>
		private string CurrencyField;

		/// <summary>
		/// Currency code for the amount property.
		/// </summary>
		public string Currency {
			
			get {
				
                return this.CurrencyField;
            }
			// A null or empty currency is stored and recorded as given. No check is made here.
			set {
				RegisterChangedField("Currency");
                this.CurrencyField = value;
            }
        }
    }
}
