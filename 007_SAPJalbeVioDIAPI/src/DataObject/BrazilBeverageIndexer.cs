/*
 * Stores one beverage indexer entry: group and table codes as strings, and a commercial brand code
 * and an ID as longs. Every setter calls the inherited RegisterChangedField with the exact
 * property name before writing the field, so each assignment is reported. Getters have no side
 * effects.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilBeverageIndexer : DIData
    {
        private string BeverageGroupCodeField;
        private string BeverageTableCodeField;
        private long BeverageCommercialBrandCodeField;
        /// <summary>
        /// BeverageID is the one property that BrazilBeverageIndexerParams does not have. It reads
        /// 0 until assigned.
        /// </summary>
        private long BeverageIDField;

        public string BeverageGroupCode
        {
            get
            {
                return BeverageGroupCodeField;
            }
            set
            {
                RegisterChangedField("BeverageGroupCode");
                BeverageGroupCodeField = value;
            }
        }

        public string BeverageTableCode
        {
            get
            {
                return BeverageTableCodeField;
            }
            set
            {
                RegisterChangedField("BeverageTableCode");
                BeverageTableCodeField = value;
            }
        }

        public long BeverageCommercialBrandCode
        {
            get
            {
                return BeverageCommercialBrandCodeField;
            }
            set
            {
                RegisterChangedField("BeverageCommercialBrandCode");
                BeverageCommercialBrandCodeField = value;
            }
        }

        public long BeverageID
        {
            get
            {
                return BeverageIDField;
            }
            set
            {
                RegisterChangedField("BeverageID");
                BeverageIDField = value;
            }
        }
    }
}
