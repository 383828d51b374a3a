/*
 * Holds a production order header: entry, number and series keys, an item, status, type and origin
 * enums, planned, completed and rejected quantities, several dates kept as strings, remarks,
 * customer, warehouse, unit of measure, a printing flag, distribution rules and a project. It also
 * owns two nested lists, the component lines and the sales order lines. Every setter calls the
 * inherited RegisterChangedField with the property name before storing the value, so each
 * assignment is reported, including ones that repeat the current value. UserFields is read-only
 * and comes from LazyGetFields.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class ProductionOrder : DIData
    {
        /// <summary>
        /// No backing field; each read delegates to LazyGetFields.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        /// <summary>
        /// AbsoluteEntry, DocumentNumber and Series are independent longs. Setting one does not
        /// derive or change the others, and each reads 0 until assigned.
        /// </summary>
        private long AbsoluteEntryField;

        public long AbsoluteEntry
        {
            get
            {
                return this.AbsoluteEntryField;
            }
            set
            {
                // The name is registered before the new value is written. Every setter in this
                // class uses this order and a literal equal to the property name.
                RegisterChangedField("AbsoluteEntry");
                this.AbsoluteEntryField = value;
            }
        }

        private long DocumentNumberField;

        public long DocumentNumber
        {
            get
            {
                return this.DocumentNumberField;
            }
            set
            {
                RegisterChangedField("DocumentNumber");
                this.DocumentNumberField = value;
            }
        }

        private long SeriesField;

        public long Series
        {
            get
            {
                return this.SeriesField;
            }
            set
            {
                RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }

        /// <summary>
        /// This is the header item code, separate from the ItemNo on each ProductionOrderLine;
        /// nothing copies one into the other.
        /// </summary>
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
        /// Numbered 0 to 3 in declared order: boposPlanned 0, boposReleased 1, boposClosed 2 and
        /// boposCancelled 3. An order whose status was never set therefore reads as boposPlanned.
        /// </summary>
        public enum ProductionOrderStatusType
        {
            boposPlanned,
            boposReleased,
            boposClosed,
            boposCancelled,
        }
        /// <summary>
        /// Holds the enum value directly; the setter accepts any value cast to the enum, including
        /// numbers outside 0 to 3.
        /// </summary>
        private ProductionOrder.ProductionOrderStatusType ProductionOrderStatusField;

        public ProductionOrder.ProductionOrderStatusType ProductionOrderStatus
        {
            get
            {
                return this.ProductionOrderStatusField;
            }
            set
            {
                RegisterChangedField("ProductionOrderStatus");
                this.ProductionOrderStatusField = value;
            }
        }

        /// <summary>
        /// bopotStandard is 0 and is the value an unset ProductionOrderType reads as; bopotSpecial
        /// is 1 and bopotDisassembly is 2.
        /// </summary>
        public enum ProductionOrderTypeType
        {
            bopotStandard,
            bopotSpecial,
            bopotDisassembly,
        }
        private ProductionOrder.ProductionOrderTypeType ProductionOrderTypeField;

        public ProductionOrder.ProductionOrderTypeType ProductionOrderType
        {
            get
            {
                return this.ProductionOrderTypeField;
            }
            set
            {
                RegisterChangedField("ProductionOrderType");
                this.ProductionOrderTypeField = value;
            }
        }

        /// <summary>
        /// PlannedQuantity, CompletedQuantity and RejectedQuantity are stored independently as
        /// doubles, and nothing here checks that completed plus rejected stays within planned. For
        /// example, planned 10, completed 8 and rejected 5 are all accepted as set.
        /// </summary>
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
        /// Setting CompletedQuantity does not change ProductionOrderStatus; the two are stored
        /// apart.
        /// </summary>
        private double CompletedQuantityField;

        public double CompletedQuantity
        {
            get
            {
                return this.CompletedQuantityField;
            }
            set
            {
                RegisterChangedField("CompletedQuantity");
                this.CompletedQuantityField = value;
            }
        }

        private double RejectedQuantityField;

        public double RejectedQuantity
        {
            get
            {
                return this.RejectedQuantityField;
            }
            set
            {
                RegisterChangedField("RejectedQuantity");
                this.RejectedQuantityField = value;
            }
        }

        /// <summary>
        /// Dates are plain strings with no parsing or format check in this class. PostingDate,
        /// DueDate, ClosingDate, ReleaseDate and CreationDate all follow this rule, and an unset
        /// one is null.
        /// </summary>
        private string PostingDateField;

        public string PostingDate
        {
            get
            {
                return this.PostingDateField;
            }
            set
            {
                RegisterChangedField("PostingDate");
                this.PostingDateField = value;
            }
        }

        /// <summary>
        /// Nothing here compares DueDate with PostingDate, so a due date earlier than the posting
        /// date is kept as set.
        /// </summary>
        private string DueDateField;

        public string DueDate
        {
            get
            {
                return this.DueDateField;
            }
            set
            {
                RegisterChangedField("DueDate");
                this.DueDateField = value;
            }
        }

        /// <summary>
        /// ProductionOrderOriginEntry and ProductionOrderOriginNumber are both longs set
        /// independently of ProductionOrderOrigin. Nothing here ties them to the origin kind chosen
        /// below.
        /// </summary>
        private long ProductionOrderOriginEntryField;

        public long ProductionOrderOriginEntry
        {
            get
            {
                return this.ProductionOrderOriginEntryField;
            }
            set
            {
                RegisterChangedField("ProductionOrderOriginEntry");
                this.ProductionOrderOriginEntryField = value;
            }
        }

        private long ProductionOrderOriginNumberField;

        public long ProductionOrderOriginNumber
        {
            get
            {
                return this.ProductionOrderOriginNumberField;
            }
            set
            {
                RegisterChangedField("ProductionOrderOriginNumber");
                this.ProductionOrderOriginNumberField = value;
            }
        }

        /// <summary>
        /// bopooManual is 0, so an unset origin reads as manual; bopooMRP is 1 and bopooSalesOrder
        /// is 2.
        /// </summary>
        public enum ProductionOrderOriginType
        {
            bopooManual,
            bopooMRP,
            bopooSalesOrder,
        }
        private ProductionOrder.ProductionOrderOriginType ProductionOrderOriginField;

        public ProductionOrder.ProductionOrderOriginType ProductionOrderOrigin
        {
            get
            {
                return this.ProductionOrderOriginField;
            }
            set
            {
                RegisterChangedField("ProductionOrderOrigin");
                this.ProductionOrderOriginField = value;
            }
        }

        /// <summary>
        /// Kept as a long, 0 when never assigned.
        /// </summary>
        private long UserSignatureField;

        public long UserSignature
        {
            get
            {
                return this.UserSignatureField;
            }
            set
            {
                RegisterChangedField("UserSignature");
                this.UserSignatureField = value;
            }
        }

        /// <summary>
        /// Remarks and JournalRemarks are separate strings; setting one leaves the other untouched.
        /// </summary>
        private string RemarksField;

        public string Remarks
        {
            get
            {
                return this.RemarksField;
            }
            set
            {
                RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }

        /// <summary>
        /// Set independently of ProductionOrderStatus, so assigning boposClosed does not fill this
        /// date here.
        /// </summary>
        private string ClosingDateField;

        public string ClosingDate
        {
            get
            {
                return this.ClosingDateField;
            }
            set
            {
                RegisterChangedField("ClosingDate");
                this.ClosingDateField = value;
            }
        }

        private string ReleaseDateField;

        public string ReleaseDate
        {
            get
            {
                return this.ReleaseDateField;
            }
            set
            {
                RegisterChangedField("ReleaseDate");
                this.ReleaseDateField = value;
            }
        }

        /// <summary>
        /// Stored as given; nothing here requires it when the origin is bopooSalesOrder.
        /// </summary>
        private string CustomerCodeField;

        public string CustomerCode
        {
            get
            {
                return this.CustomerCodeField;
            }
            set
            {
                RegisterChangedField("CustomerCode");
                this.CustomerCodeField = value;
            }
        }

        /// <summary>
        /// This is the header warehouse string. ProductionOrderLine has its own Warehouse, and
        /// neither is copied into the other here.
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
        /// A free-text unit string, separate from the numeric UoMEntry.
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

        private string JournalRemarksField;

        public string JournalRemarks
        {
            get
            {
                return this.JournalRemarksField;
            }
            set
            {
                RegisterChangedField("JournalRemarks");
                this.JournalRemarksField = value;
            }
        }

        /// <summary>
        /// A long defaulting to 0; nothing here fills it in.
        /// </summary>
        private long TransactionNumberField;

        public long TransactionNumber
        {
            get
            {
                return this.TransactionNumberField;
            }
            set
            {
                RegisterChangedField("TransactionNumber");
                this.TransactionNumberField = value;
            }
        }

        private string CreationDateField;

        public string CreationDate
        {
            get
            {
                return this.CreationDateField;
            }
            set
            {
                RegisterChangedField("CreationDate");
                this.CreationDateField = value;
            }
        }

        /// <summary>
        /// tNO is 0 and tYES is 1, so Printed defaults to tNO. This enum is declared separately
        /// from the identical ActiveType enums in ProfitCenter and Project, so values are not
        /// interchangeable without a cast.
        /// </summary>
        public enum PrintedType
        {
            tNO,
            tYES,
        }
        private ProductionOrder.PrintedType PrintedField;

        public ProductionOrder.PrintedType Printed
        {
            get
            {
                return this.PrintedField;
            }
            set
            {
                RegisterChangedField("Printed");
                this.PrintedField = value;
            }
        }

        /// <summary>
        /// This is the first of five distribution rule strings plus Project. Each has its own field
        /// and registered name, and none falls back to another.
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
        /// A long key, 0 until set; no check links it to the InventoryUOM string above.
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
        /// Null until assigned. Mutating the returned list, such as adding a ProductionOrderLine,
        /// does not call this setter, so RegisterChangedField is called only when the whole list
        /// reference is replaced.
        /// </summary>
        private ProductionOrderLines ProductionOrderLinesField;

        public ProductionOrderLines ProductionOrderLines
        {
            get
            {
                return this.ProductionOrderLinesField;
            }
            set
            {
                RegisterChangedField("ProductionOrderLines");
                this.ProductionOrderLinesField = value;
            }
        }

        /// <summary>
        /// Follows the same rule as ProductionOrderLines: it is null by default, and only
        /// reassigning the list registers a change.
        /// </summary>
        private ProductionOrdersSalesOrderLines ProductionOrdersSalesOrderLinesField;

        public ProductionOrdersSalesOrderLines ProductionOrdersSalesOrderLines
        {
            get
            {
                return this.ProductionOrdersSalesOrderLinesField;
            }
            set
            {
                RegisterChangedField("ProductionOrdersSalesOrderLines");
                this.ProductionOrdersSalesOrderLinesField = value;
            }
        }

    }
}
