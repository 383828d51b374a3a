/*
 * Holds one component line of a production order: the owning order's entry, a line number, an
 * item, base, planned and issued quantities, an issue type, warehouse, display order, location,
 * unit of measure keys, and five distribution rule strings with a project. Each setter calls the
 * inherited RegisterChangedField with the property name and then stores the value. No quantity is
 * computed from another here, and the class exposes no UserFields. Longs default to 0, doubles to
 * 0.0, strings to null and the issue type to im_Backflush.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class ProductionOrderLine : DIData
    {
        /// <summary>
        /// A long key to the parent order. Nothing here keeps it equal to the AbsoluteEntry of the
        /// ProductionOrder whose list contains this line.
        /// </summary>
        private long DocumentAbsoluteEntryField;

        public long DocumentAbsoluteEntry
        {
            get
            {
                return this.DocumentAbsoluteEntryField;
            }
            set
            {
                // The name is registered before the field is written, and it is registered on
                // every assignment whether or not the value changes.
                RegisterChangedField("DocumentAbsoluteEntry");
                this.DocumentAbsoluteEntryField = value;
            }
        }

        /// <summary>
        /// LineNumber and VisualOrder are separate longs; the list's own index is not copied into
        /// either.
        /// </summary>
        private long LineNumberField;

        public long LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }

        private string ItemNoField;

        public string ItemNo
        {
            get
            {
                return this.ItemNoField;
            }
            set
            {
                RegisterChangedField("ItemNo");
                this.ItemNoField = value;
            }
        }

        /// <summary>
        /// BaseQuantity and PlannedQuantity are stored independently, and nothing here derives
        /// PlannedQuantity from BaseQuantity and the header's PlannedQuantity. Setting BaseQuantity
        /// to 2 on an order planned for 5 leaves PlannedQuantity at whatever was last assigned.
        /// </summary>
        private double BaseQuantityField;

        public double BaseQuantity
        {
            get
            {
                return this.BaseQuantityField;
            }
            set
            {
                RegisterChangedField("BaseQuantity");
                this.BaseQuantityField = value;
            }
        }

        private double PlannedQuantityField;

        public double PlannedQuantity
        {
            get
            {
                return this.PlannedQuantityField;
            }
            set
            {
                RegisterChangedField("PlannedQuantity");
                this.PlannedQuantityField = value;
            }
        }

        /// <summary>
        /// Not capped by PlannedQuantity; any double, including a negative one, is kept.
        /// </summary>
        private double IssuedQuantityField;

        public double IssuedQuantity
        {
            get
            {
                return this.IssuedQuantityField;
            }
            set
            {
                RegisterChangedField("IssuedQuantity");
                this.IssuedQuantityField = value;
            }
        }

        /// <summary>
        /// Uses the same member names as ProductTreeLine.IssueMethodType but is a distinct type.
        /// im_Backflush is 0 and im_Manual is 1, and converting between the two enums needs a cast.
        /// </summary>
        public enum ProductionOrderIssueTypeType
        {
            im_Backflush,
            im_Manual,
        }
        private ProductionOrderLine.ProductionOrderIssueTypeType ProductionOrderIssueTypeField;

        public ProductionOrderLine.ProductionOrderIssueTypeType ProductionOrderIssueType
        {
            get
            {
                return this.ProductionOrderIssueTypeField;
            }
            set
            {
                RegisterChangedField("ProductionOrderIssueType");
                this.ProductionOrderIssueTypeField = value;
            }
        }

        /// <summary>
        /// This is the line's own warehouse string, independent of ProductionOrder.Warehouse.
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

        private long VisualOrderField;

        public long VisualOrder
        {
            get
            {
                return this.VisualOrderField;
            }
            set
            {
                RegisterChangedField("VisualOrder");
                this.VisualOrderField = value;
            }
        }

        /// <summary>
        /// This starts the five distribution rule strings and Project. Each is registered under its
        /// own name, with no fallback to the header's values.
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

        /// <summary>
        /// A long, unlike the string Warehouse; 0 until set.
        /// </summary>
        private long LocationCodeField;

        public long LocationCode
        {
            get
            {
                return this.LocationCodeField;
            }
            set
            {
                RegisterChangedField("LocationCode");
                this.LocationCodeField = value;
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
        /// UoMEntry and UoMCode are both longs set separately, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        private long UoMEntryField;

        public long UoMEntry
        {
            get
            {
                return this.UoMEntryField;
            }
            set
            {
                RegisterChangedField("UoMEntry");
                this.UoMEntryField = value;
            }
        }

        /// <summary>
        /// Stored as a long even though ProductionOrder.InventoryUOM is a string; no conversion
        /// happens here.
        /// </summary>
        private long UoMCodeField;

        public long UoMCode
        {
            get
            {
                return this.UoMCodeField;
            }
            set
            {
                RegisterChangedField("UoMCode");
                this.UoMCodeField = value;
            }
        }

    }
}
