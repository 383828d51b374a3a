/*
 * Holds one bin allocation for a stock transfer line: bin entry, quantity, a negative-quantity
 * flag, two line references, and whether stock moves to or from the warehouse. Setters call
 * RegisterChangedField with the property name and then store the value, and the getters only read.
 */
using System;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{    public class StockTransferLinesBinAllocation : DIData
    {         
        #region Filed Details

        private long BinAbsEntryField;
        
        /// <summary>
        /// Quantity is a double with no sign check here, so a negative amount is stored whatever
        /// AllowNegativeQuantity holds.
        /// </summary>
        private double QuantityField;
        
        private AllowNegativeQuantityType AllowNegativeQuantityField;
        
        /// <summary>
        /// SerialAndBatchNumbersBaseLine and BaseLineNumber are plain longs that start at 0. This
        /// class does not check that they point at existing rows.
        /// </summary>
        private long SerialAndBatchNumbersBaseLineField;
        
        private BinActionTypeType BinActionTypeField;
        
        private long BaseLineNumberField;
        #endregion
        
        #region Properties

        public long BinAbsEntry
        {
			get 
			{
				return this.BinAbsEntryField;
			}
			set 
			{
                this.RegisterChangedField("BinAbsEntry");
				this.BinAbsEntryField = value;
			}
        }
        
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
        
        public AllowNegativeQuantityType AllowNegativeQuantity
        {
			get 
			{
				return this.AllowNegativeQuantityField;
			}
			set 
			{
                this.RegisterChangedField("AllowNegativeQuantity");
				this.AllowNegativeQuantityField = value;
			}
        }
        
        public long SerialAndBatchNumbersBaseLine
        {
			get 
			{
				return this.SerialAndBatchNumbersBaseLineField;
			}
			set 
			{
                this.RegisterChangedField("SerialAndBatchNumbersBaseLine");
				this.SerialAndBatchNumbersBaseLineField = value;
			}
        }
        
        public BinActionTypeType BinActionType
        {
			get 
			{
				return this.BinActionTypeField;
			}
			set 
			{
                this.RegisterChangedField("BinActionType");
				this.BinActionTypeField = value;
			}

        }
        
        public long BaseLineNumber
        {
			get 
			{
				return this.BaseLineNumberField;
			}
			set 
			{
                this.RegisterChangedField("BaseLineNumber");
				this.BaseLineNumberField = value;
			}
        }
        #endregion
        
        #region Enum

		/// <summary>
		/// tNO is 0, so AllowNegativeQuantity reads tNO until it is set.
		/// </summary>
		public enum AllowNegativeQuantityType{ 
			tNO,
			tYES
		}
		
		/// <summary>
		/// batToWarehouse is 0 and therefore the default for BinActionType, so an allocation whose
		/// BinActionType was never set reads as batToWarehouse.
		/// </summary>
		public enum BinActionTypeType{ 
			batToWarehouse,
			batFromWarehouse
        }
        #endregion
    }
}
