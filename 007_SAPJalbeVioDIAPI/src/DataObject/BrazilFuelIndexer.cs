/*
 * Stores one fuel indexer entry: a numeric ID and group code, plus a string code and description.
 * Each setter registers its property name with the DIData base and then assigns the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilFuelIndexer : DIData
    {
        /// <summary>
        /// FuelID and FuelGroupCode are longs that read 0 until set. Nothing here checks that the
        /// group code refers to an existing entry.
        /// </summary>
        private long FuelIDField;
        private long FuelGroupCodeField;
        private string FuelCodeField;
        private string DescriptionField;

        public long FuelID
        {
            get
            {
                return FuelIDField;
            }
            set
            {
                RegisterChangedField("FuelID");
                FuelIDField = value;
            }
        }

        public long FuelGroupCode
        {
            get
            {
                return FuelGroupCodeField;
            }
            set
            {
                RegisterChangedField("FuelGroupCode");
                FuelGroupCodeField = value;
            }
        }

        public string FuelCode
        {
            get
            {
                return FuelCodeField;
            }
            set
            {
                RegisterChangedField("FuelCode");
                FuelCodeField = value;
            }
        }

        public string Description
        {
            get
            {
                return DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                DescriptionField = value;
            }
        }
    }
}
