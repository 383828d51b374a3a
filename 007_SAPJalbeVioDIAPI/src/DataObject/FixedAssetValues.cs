/*
 * Describes fixed asset amounts. FixedAssetEndBalance holds one set of closing figures,
 * FixedAssetValues holds the figures for one transaction type, and FixedAssetValuesParams holds
 * the item code, fiscal year and depreciation area strings. FixedAssetValuesParamsCollection is a
 * list that XmlSerializer writes under a root element of that name. Every class derives from
 * DIData and sends each assignment through the inherited RegisterChangedField with the property
 * name before storing the value. No amount is computed or cross-checked here: net book value and
 * the depreciation figures are independent fields, so a caller can set values that do not add up.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    /// <summary>
    /// All ten amounts are doubles that start at 0.0 and accept any value assigned, including
    /// negatives, NaN and fractional quantities.
    /// </summary>
    public class FixedAssetEndBalance : DIData
    {
        /// <summary>
        /// HistoricalAPC and AcquisitionCost are separate fields with separate registered names,
        /// and so are HistoricalNBV and NetBookValue. Setting one field of a pair leaves the other
        /// untouched.
        /// </summary>
        private double HistoricalAPCField;
        private double AcquisitionCostField;
        private double NetBookValueField;
        private double HistoricalNBVField;
        private double OrdinaryDepreciationValueField;
        /// <summary>
        /// The property name and the string passed to RegisterChangedField share the spelling
        /// Unplaned, and they must be changed together.
        /// </summary>
        private double UnplanedDepreciationValueField;
        private double SpecialDepreciationValueField;
        private double WriteUpField;
        private double SalvageValueField;
        private double QuantityField;
        
        public double HistoricalAPC
        {
            get
            {
                return this.HistoricalAPCField;
            }
            set
            {
                RegisterChangedField("HistoricalAPC");
                this.HistoricalAPCField = value;
            }
        }
        
        public double AcquisitionCost
        {
            get
            {
                return this.AcquisitionCostField;
            }
            set
            {
                RegisterChangedField("AcquisitionCost");
                this.AcquisitionCostField = value;
            }
        }
        
        public double NetBookValue
        {
            get
            {
                return this.NetBookValueField;
            }
            set
            {
                RegisterChangedField("NetBookValue");
                this.NetBookValueField = value;
            }
        }
        
        public double HistoricalNBV
        {
            get
            {
                return this.HistoricalNBVField;
            }
            set
            {
                RegisterChangedField("HistoricalNBV");
                this.HistoricalNBVField = value;
            }
        }
        
        public double OrdinaryDepreciationValue
        {
            get
            {
                return this.OrdinaryDepreciationValueField;
            }
            set
            {
                RegisterChangedField("OrdinaryDepreciationValue");
                this.OrdinaryDepreciationValueField = value;
            }
        }
        
        public double UnplanedDepreciationValue
        {
            get
            {
                return this.UnplanedDepreciationValueField;
            }
            set
            {
                RegisterChangedField("UnplanedDepreciationValue");
                this.UnplanedDepreciationValueField = value;
            }
        }
        
        public double SpecialDepreciationValue
        {
            get
            {
                return this.SpecialDepreciationValueField;
            }
            set
            {
                RegisterChangedField("SpecialDepreciationValue");
                this.SpecialDepreciationValueField = value;
            }
        }
        
        public double WriteUp
        {
            get
            {
                return this.WriteUpField;
            }
            set
            {
                RegisterChangedField("WriteUp");
                this.WriteUpField = value;
            }
        }
        
        public double SalvageValue
        {
            get
            {
                return this.SalvageValueField;
            }
            set
            {
                RegisterChangedField("SalvageValue");
                this.SalvageValueField = value;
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
                RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }
        
    }

    /// <summary>
    /// One instance describes the amounts for a single TransactionType. The class itself carries no
    /// item code, year or area, so those have to be tracked alongside it.
    /// </summary>
    public class FixedAssetValues : DIData
    {
        /// <summary>
        /// The nine members have implicit values 0 to 8 in declaration order, from
        /// att_BeginningOfYear to att_EndOfYear, so a new FixedAssetValues reports
        /// att_BeginningOfYear until TransactionType is set. XmlSerializer writes the member names,
        /// including att_Acquistion and att_UplannedDepreciation, so renaming a member changes the
        /// serialized text.
        /// </summary>
        public enum TransactionTypeType
        {
            
            att_BeginningOfYear,
            
            att_Acquistion,
            
            att_Retirement,
            
            att_Transfer,
            
            att_WriteUp,
            
            att_OrdinaryDepreciation,
            
            att_UplannedDepreciation,
            
            att_SpecialDepreciation,
            
            att_EndOfYear,
        }
        
        private TransactionTypeType TransactionTypeField;
        /// <summary>
        /// Seven of these fields share names with FixedAssetEndBalance and register under the same
        /// strings. The two classes have no common base beyond DIData, so moving figures between
        /// them means copying property by property.
        /// </summary>
        private double AcquisitionCostField;
        private double QuantityField;
        /// <summary>
        /// DepreciationValue and Appreciation have no counterpart in FixedAssetEndBalance, while
        /// HistoricalAPC, HistoricalNBV and SalvageValue exist only there.
        /// </summary>
        private double DepreciationValueField;
        private double NetBookValueField;
        private double OrdinaryDepreciationValueField;
        private double UnplanedDepreciationValueField;
        private double SpecialDepreciationValueField;
        private double WriteUpField;
        private double AppreciationField;
        
        public TransactionTypeType TransactionType
        {
            get
            {
                return this.TransactionTypeField;
            }
            // A value outside 0 to 8, produced by a cast, is stored without complaint because the
            // setter checks nothing.
            set
            {
                RegisterChangedField("TransactionType");
                this.TransactionTypeField = value;
            }
        }
        
        public double AcquisitionCost
        {
            get
            {
                return this.AcquisitionCostField;
            }
            set
            {
                RegisterChangedField("AcquisitionCost");
                this.AcquisitionCostField = value;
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
                RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }
        
        public double DepreciationValue
        {
            get
            {
                return this.DepreciationValueField;
            }
            set
            {
                RegisterChangedField("DepreciationValue");
                this.DepreciationValueField = value;
            }
        }
        
        public double NetBookValue
        {
            get
            {
                return this.NetBookValueField;
            }
            set
            {
                RegisterChangedField("NetBookValue");
                this.NetBookValueField = value;
            }
        }
        
        public double OrdinaryDepreciationValue
        {
            get
            {
                return this.OrdinaryDepreciationValueField;
            }
            set
            {
                RegisterChangedField("OrdinaryDepreciationValue");
                this.OrdinaryDepreciationValueField = value;
            }
        }
        
        public double UnplanedDepreciationValue
        {
            get
            {
                return this.UnplanedDepreciationValueField;
            }
            set
            {
                RegisterChangedField("UnplanedDepreciationValue");
                this.UnplanedDepreciationValueField = value;
            }
        }
        
        public double SpecialDepreciationValue
        {
            get
            {
                return this.SpecialDepreciationValueField;
            }
            set
            {
                RegisterChangedField("SpecialDepreciationValue");
                this.SpecialDepreciationValueField = value;
            }
        }
        
        public double WriteUp
        {
            get
            {
                return this.WriteUpField;
            }
            set
            {
                RegisterChangedField("WriteUp");
                this.WriteUpField = value;
            }
        }
        
        public double Appreciation
        {
            get
            {
                return this.AppreciationField;
            }
            set
            {
                RegisterChangedField("Appreciation");
                this.AppreciationField = value;
            }
        }
        
    }

    /// <summary>
    /// All three filters are strings, and FiscalYear is not numeric here. Any text, including empty
    /// or null, is stored and registered as given.
    /// </summary>
    public class FixedAssetValuesParams : DIData
    {
        private string ItemCodeField;
        private string FiscalYearField;
        private string DepreciationAreaField;
        
        public string ItemCode
        {
            get
            {
                return this.ItemCodeField;
            }
            set
            {
                RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }

        public string FiscalYear
        {
            get
            {
                return this.FiscalYearField;
            }
            set
            {
                RegisterChangedField("FiscalYear");
                this.FiscalYearField = value;
            }
        }
        
        public string DepreciationArea
        {
            get
            {
                return this.DepreciationAreaField;
            }
            set
            {
                RegisterChangedField("DepreciationArea");
                this.DepreciationAreaField = value;
            }
        }
    }

    /// <summary>
    /// The list's items are FixedAssetValues, one row per transaction type, and XmlSerializer
    /// writes them under a FixedAssetValuesParamsCollection root element.
    /// </summary>
    [XmlRootAttribute("FixedAssetValuesParamsCollection")]
    public class FixedAssetValuesParamsCollection : List<FixedAssetValues>
    {
    }
}
