/*
 * Holds one component row of a product tree: item code, quantity, warehouse, price and currency,
 * issue method, unit of measure, comment, parent item, price list, and five distribution rule
 * strings with a project. Each setter calls the inherited RegisterChangedField with the property
 * name and then stores the value. No property is derived from another here, and the class has no
 * UserFields property. Strings default to null, numbers to 0, and IssueMethod to im_Backflush.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class ProductTreeLine : DIData
    {
        private string ItemCodeField;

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

        /// <summary>
        /// Stored as given; nothing here multiplies it by the header's Quantity or checks its sign.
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
        /// This is the row's own warehouse, independent of ProductTree.Warehouse.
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
        /// Price and Currency are separate fields with no link enforced here, so a price can be set
        /// while Currency stays null.
        /// </summary>
        private double PriceField;

        public double Price
        {
            get
            {
                return this.PriceField;
            }
            set
            {
                RegisterChangedField("Price");
                this.PriceField = value;
            }
        }

        private string CurrencyField;

        public string Currency
        {
            get
            {
                return this.CurrencyField;
            }
            set
            {
                RegisterChangedField("Currency");
                this.CurrencyField = value;
            }
        }

        /// <summary>
        /// im_Backflush is 0 and im_Manual is 1, so an unassigned IssueMethod reads as
        /// im_Backflush. ProductionOrderLine declares a separate enum with the same members.
        /// </summary>
        public enum IssueMethodType
        {
            im_Backflush,
            im_Manual,
        }
        private ProductTreeLine.IssueMethodType IssueMethodField;

        public ProductTreeLine.IssueMethodType IssueMethod
        {
            get
            {
                return this.IssueMethodField;
            }
            set
            {
                RegisterChangedField("IssueMethod");
                this.IssueMethodField = value;
            }
        }

        /// <summary>
        /// Kept as a free string; no conversion is done between units.
        /// </summary>
        private string InventoryUOMField;

        public string InventoryUOM
        {
            get
            {
                return this.InventoryUOMField;
            }
            set
            {
                RegisterChangedField("InventoryUOM");
                this.InventoryUOMField = value;
            }
        }

        /// <summary>
        /// Stored unchanged, including null or empty strings.
        /// </summary>
        private string CommentField;

        public string Comment
        {
            get
            {
                return this.CommentField;
            }
            set
            {
                RegisterChangedField("Comment");
                this.CommentField = value;
            }
        }

        /// <summary>
        /// A plain string; nothing here requires it to equal a ProductTree TreeCode or keeps the
        /// two in sync.
        /// </summary>
        private string ParentItemField;

        public string ParentItem
        {
            get
            {
                return this.ParentItemField;
            }
            set
            {
                RegisterChangedField("ParentItem");
                this.ParentItemField = value;
            }
        }

        /// <summary>
        /// A long that reads 0 until assigned; the row does not fall back to the header's PriceList
        /// here.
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
        /// This starts the group of five distribution rule strings and Project. Each one is set on
        /// its own and registered under its own name, with no fallback to the header's values.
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

        /// <summary>
        /// Registered under the literal DistributionRule2, which matches the property name as in
        /// every setter of this class.
        /// </summary>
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

    }
}
