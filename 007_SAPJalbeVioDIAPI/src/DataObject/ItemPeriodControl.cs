/*
 * Holds one period control entry: fiscal year and depreciation area as strings, a SubPeriod
 * number, a tNO/tYES DepreciationStatus and a Factor. Each setter registers its property name
 * through RegisterChangedField from DIData and then stores the value unchecked; ItemPeriodControls
 * collects these entries as a list.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemPeriodControl : DIData
    {
        /// <summary>
        /// FiscalYear is kept as text and never parsed here, so ordering or comparing years is left
        /// to the caller.
        /// </summary>
        private string FiscalYearField;
        private string DepreciationAreaField;
        private long SubPeriodField;
        private DepreciationStatusType DepreciationStatusField;
        private double FactorField;
        
        public string FiscalYear
        {
            get
            {
                return FiscalYearField;
            }
            set
            {
                RegisterChangedField("FiscalYear");
                FiscalYearField = value;
            }
        }
        
        public string DepreciationArea
        {
            get
            {
                return DepreciationAreaField;
            }
            set
            {
                RegisterChangedField("DepreciationArea");
                DepreciationAreaField = value;
            }
        }
        
        public long SubPeriod
        {
            get
            {
                return SubPeriodField;
            }
            set
            {
                RegisterChangedField("SubPeriod");
                SubPeriodField = value;
            }
        }
        
        public DepreciationStatusType DepreciationStatus
        {
            get
            {
                return DepreciationStatusField;
            }
            set
            {
                RegisterChangedField("DepreciationStatus");
                DepreciationStatusField = value;
            }
        }
        /// <summary>
        /// Factor is a double stored as given; the default 0 looks the same as an explicit 0 except
        /// through the registered change.
        /// </summary>
        public double Factor
        {
            get
            {
                return FactorField;
            }
            set
            {
                RegisterChangedField("Factor");
                FactorField = value;
            }
        }
    
        public enum DepreciationStatusType
        {
            tNO,
            tYES
        }
    }
}
