/*
 * Holds the beverage indexer fields without BeverageID: the group and table codes as strings and
 * the commercial brand code as a long. Each setter registers its property name with DIData before
 * storing, and no setter compares the new value with the old one.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilBeverageIndexerParams : DIData
    {
        private string BeverageGroupCodeField;
        private string BeverageTableCodeField;
        /// <summary>
        /// Reads 0 when unset, the same as an assigned zero.
        /// </summary>
        private long BeverageCommercialBrandCodeField;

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
    }
}
