/*
 * Describes one package on a document with a number, type, weight, unit count and a nested
 * DocumentPackageItems list. Each settable property calls RegisterChangedField with its name
 * before storing.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    public class DocumentPackage : DIData
    {
        private long NumberField;
        private string TypeField;
        private double TotalWeightField;
        private long UnitsField;
        private DocumentPackageItems DocumentPackageItemsField;

        /// <summary>
        /// Read-only: each access calls the inherited LazyGetFields and returns its result. Nothing
        /// is stored in this class, and RegisterChangedField is not called.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        public long Number
        {
            get
            {
                return this.NumberField;
            }
            set
            {
                this.RegisterChangedField("Number");
                this.NumberField = value;
            }
        }

        public string Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
                this.RegisterChangedField("Type");
                this.TypeField = value;
            }
        }

        public double TotalWeight
        {
            get
            {
                return this.TotalWeightField;
            }
            set
            {
                this.RegisterChangedField("TotalWeight");
                this.TotalWeightField = value;
            }
        }

        public long Units
        {
            get
            {
                return this.UnitsField;
            }
            set
            {
                this.RegisterChangedField("Units");
                this.UnitsField = value;
            }
        }

        /// <summary>
        /// Starts null and the class never creates the list, so adding items needs a list assigned
        /// first; adding to an assigned list registers no change here.
        /// </summary>
        public DocumentPackageItems DocumentPackageItems
        {
            get
            {
                return this.DocumentPackageItemsField;
            }
            set
            {
                this.RegisterChangedField("DocumentPackageItems");
                this.DocumentPackageItemsField = value;
            }
        }
    }
}
