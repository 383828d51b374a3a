/*
 * Carries the same four fuel indexer properties as BrazilFuelIndexer, including FuelID, with the
 * same register-then-store setters. The two classes share nothing beyond DIData, and no conversion
 * between them is defined here.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilFuelIndexerParams : DIData
    {
        /// <summary>
        /// Unlike the beverage, multi, numeric and string params classes, this one keeps the ID
        /// field.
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
