/*
 * Describes one FIFO layer: a transaction sequence number, a layer ID, quantity, price and line
 * total as doubles, and a base line number. Setters call RegisterChangedField with their name
 * before storing.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    

    public class FIFOLayer : DIData
    {
        
       
        private long TransactionSequenceNumField;
        
        private long LayerIDField;
        
        private double QuantityField;
        
        private double PriceField;
       
        /// <summary>
        /// Stored independently of Quantity and Price; nothing computes it, so a layer with
        /// Quantity 2 and Price 5 can hold any LineTotal, not necessarily 10.
        /// </summary>
        private double LineTotalField;
        
        private long BaseLineField;

        public long TransactionSequenceNum
        {
            get
            {
                return this.TransactionSequenceNumField;
            }
            set
            {
                this.RegisterChangedField("TransactionSequenceNum");
                this.TransactionSequenceNumField = value;
            }
        }
        
        public long LayerID
        {
            get
            {
                return this.LayerIDField;
            }
            set
            {
                this.RegisterChangedField("LayerID");
                this.LayerIDField = value;
            }
        }
        
        /// <summary>
        /// A double with no sign or range check; negative or fractional quantities are stored as
        /// given.
        /// </summary>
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
        
        /// <summary>
        /// Binary floating point, so decimal prices like 0.1 are held only approximately.
        /// </summary>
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
        
        public double LineTotal
        {
            get
            {
                return this.LineTotalField;
            }
            set
            {
                this.RegisterChangedField("LineTotal");
                this.LineTotalField = value;
            }
        }
        
        /// <summary>
        /// A long that reads 0 when unset, the same as an explicit 0.
        /// </summary>
        public long BaseLine
        {
            get
            {
                return this.BaseLineField;
            }
            set
            {
                this.RegisterChangedField("BaseLine");
                this.BaseLineField = value;
            }
        }
    }
}
