/*
 * Holds the header of a product tree: its TreeCode, a tree type, a quantity, five distribution
 * rule strings, a project, a price list number, a warehouse, and a list of ProductTreeLine
 * components. Every setter calls the inherited RegisterChangedField with the property name and
 * then stores the value, registering even when the value is unchanged. UserFields has no setter
 * and is produced by LazyGetFields on each read. No field is checked or derived from another.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class ProductTree : DIData
    {
        /// <summary>
        /// Read-only; this class keeps no state for it.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        private string TreeCodeField;

        public string TreeCode
        {
            get
            {
                return this.TreeCodeField;
            }
            set
            {
                // RegisterChangedField runs before the assignment, so it is invoked while the
                // field still holds the old value.
                RegisterChangedField("TreeCode");
                this.TreeCodeField = value;
            }
        }

        /// <summary>
        /// Members are numbered 0 to 5 in the listed order, so an unset TreeType is iNotATree.
        /// </summary>
        public enum TreeTypeType
        {
            iNotATree,
            iAssemblyTree,
            iSalesTree,
            iProductionTree,
            iTemplateTree,
            iIngredient,
        }
        private ProductTree.TreeTypeType TreeTypeField;

        public ProductTree.TreeTypeType TreeType
        {
            get
            {
                return this.TreeTypeField;
            }
            set
            {
                RegisterChangedField("TreeType");
                this.TreeTypeField = value;
            }
        }

        /// <summary>
        /// A double that defaults to 0.0; nothing here rejects zero or negative quantities.
        /// </summary>
        private double QuantityField;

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

        /// <summary>
        /// The five distribution rule properties are independent strings. Setting one never touches
        /// another, and each starts null.
        /// </summary>
        private string DistributionRuleField;

        public string DistributionRule
        {
            get
            {
                return this.DistributionRuleField;
            }
            set
            {
                RegisterChangedField("DistributionRule");
                this.DistributionRuleField = value;
            }
        }

        private string ProjectField;

        public string Project
        {
            get
            {
                return this.ProjectField;
            }
            set
            {
                RegisterChangedField("Project");
                this.ProjectField = value;
            }
        }

        private string DistributionRule2Field;

        public string DistributionRule2
        {
            get
            {
                return this.DistributionRule2Field;
            }
            set
            {
                RegisterChangedField("DistributionRule2");
                this.DistributionRule2Field = value;
            }
        }

        private string DistributionRule3Field;

        public string DistributionRule3
        {
            get
            {
                return this.DistributionRule3Field;
            }
            set
            {
                RegisterChangedField("DistributionRule3");
                this.DistributionRule3Field = value;
            }
        }

        private string DistributionRule4Field;

        public string DistributionRule4
        {
            get
            {
                return this.DistributionRule4Field;
            }
            set
            {
                RegisterChangedField("DistributionRule4");
                this.DistributionRule4Field = value;
            }
        }

        private string DistributionRule5Field;

        public string DistributionRule5
        {
            get
            {
                return this.DistributionRule5Field;
            }
            set
            {
                RegisterChangedField("DistributionRule5");
                this.DistributionRule5Field = value;
            }
        }

        /// <summary>
        /// Stored as a plain long, 0 when never assigned; no lookup happens here.
        /// </summary>
        private long PriceListField;

        public long PriceList
        {
            get
            {
                return this.PriceListField;
            }
            set
            {
                RegisterChangedField("PriceList");
                this.PriceListField = value;
            }
        }

        /// <summary>
        /// This is the header-level warehouse. Each ProductTreeLine also has its own Warehouse, and
        /// nothing here copies one into the other.
        /// </summary>
        private string WarehouseField;

        public string Warehouse
        {
            get
            {
                return this.WarehouseField;
            }
            set
            {
                RegisterChangedField("Warehouse");
                this.WarehouseField = value;
            }
        }

        /// <summary>
        /// Null until a list is assigned. Lines added to the list afterwards go straight into
        /// List&lt;ProductTreeLine&gt; and never reach this setter, so RegisterChangedField sees
        /// only whole-list replacement.
        /// </summary>
        private ProductTreeLines ProductTreeLinesField;

        public ProductTreeLines ProductTreeLines
        {
            get
            {
                return this.ProductTreeLinesField;
            }
            set
            {
                RegisterChangedField("ProductTreeLines");
                this.ProductTreeLinesField = value;
            }
        }

    }
}
