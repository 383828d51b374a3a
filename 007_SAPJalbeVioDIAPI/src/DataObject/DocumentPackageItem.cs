/*
 * Holds one item inside a package: package number, item code, quantity and unit-of-measure data,
 * plus user fields obtained through LazyGetFields. Each setter registers its property name with
 * RegisterChangedField before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    public class DocumentPackageItem : DIData
    {
        private long PackageNumberField;
        private string ItemCodeField;
        private double QuantityField;
        private long UoMEntryField;
        private string MeasureUnitField;
        private double UnitsOfMeasurementField;

        /// <summary>
        /// Same read-only accessor as on DocumentPackage: there is no setter, and each read calls
        /// LazyGetFields.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        /// <summary>
        /// A plain long with no link to DocumentPackage.Number; matching the two is left to
        /// callers.
        /// </summary>
        public long PackageNumber
        {
            get
            {
                return this.PackageNumberField;
            }
            set
            {
                this.RegisterChangedField("PackageNumber");
                this.PackageNumberField = value;
            }
        }

        public string ItemCode
        {
            get
            {
                return this.ItemCodeField;
            }
            set
            {
                this.RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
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

        /// <summary>
        /// UoMEntry, MeasureUnit and UnitsOfMeasurement are stored independently, and none is
        /// derived from another. A quantity of 3 with UnitsOfMeasurement 12 is not multiplied to 36
        /// here.
        /// </summary>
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

        public string MeasureUnit
        {
            get
            {
                return this.MeasureUnitField;
            }
            set
            {
                this.RegisterChangedField("MeasureUnit");
                this.MeasureUnitField = value;
            }
        }

        public double UnitsOfMeasurement
        {
            get
            {
                return this.UnitsOfMeasurementField;
            }
            set
            {
                this.RegisterChangedField("UnitsOfMeasurement");
                this.UnitsOfMeasurementField = value;
            }
        }
    }
}
