/*
 * Represents one line of an inventory counting document. It holds the item and its warehouse
 * location, the quantity the warehouse holds, what was counted and in which unit, and variance
 * figures. It also carries target references, costing codes, the counter's identity, and
 * collections for units of measure, serial numbers and batches. Every setter registers its
 * property name through RegisterChangedField before storing the value. No setter checks or derives
 * anything, so related figures stay consistent only if callers set them together. The child
 * collections start null and are held by reference.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class InventoryCountingLine : DIData
    {
        /// <summary>
        /// CountedType and FreezeType are separate enums with the same two members; tNO is 0, so an
        /// unset Counted or Freeze reads as tNO.
        /// </summary>
        public enum CountedType
        {
            tNO, 
            tYES, 
        }

        public enum CounterTypeType
        {
            ctUser, 
            ctEmployee, 
        }

        public enum FreezeType
        {
            tNO, 
            tYES, 
        }

        /// <summary>
        /// LineStatus reads as clsOpen, the zero member, on a new object.
        /// </summary>
        public enum LineStatusType
        {
            clsOpen, 
            clsClosed, 
        }

        /// <summary>
        /// Each nested enum is a type of its own, distinct from the same-named ones in the batch,
        /// serial and unit classes; the members line up by value, so casting MultipleCounterRole to
        /// InventoryCountingBatchNumber.MultipleCounterRoleType maps mcrIndividualCounter (1) to
        /// mcrIndividualCounter.
        /// </summary>
        public enum MultipleCounterRoleType
        {
            mcrTeamCounter, 
            mcrIndividualCounter, 
        }

        /// <summary>
        /// The unit, serial and batch classes carry their own DocumentEntry and line-number
        /// properties; this class does not copy its values into them, so each child keeps whatever
        /// a caller sets.
        /// </summary>
        private long DocumentEntryField;

        private long LineNumberField;

        private string ItemCodeField;

        private string ItemDescriptionField;

        private FreezeType FreezeField;

        private string WarehouseCodeField;

        /// <summary>
        /// BinEntry is a long that reads 0 when never set.
        /// </summary>
        private long BinEntryField;

        /// <summary>
        /// InWarehouseQuantity, CountedQuantity, Variance and VariancePercentage are independent
        /// doubles; for example, setting CountedQuantity to 8 with InWarehouseQuantity at 10 leaves
        /// Variance at whatever it held before, 0 on a new object.
        /// </summary>
        private double InWarehouseQuantityField;

        private CountedType CountedField;

        private string UoMCodeField;

        private string BarCodeField;

        /// <summary>
        /// UoMCountedQuantity, ItemsPerUnit and CountedQuantity are stored separately with no
        /// conversion between them; assigning UoMCountedQuantity 2 and ItemsPerUnit 12 leaves
        /// CountedQuantity unchanged.
        /// </summary>
        private double UoMCountedQuantityField;

        private double ItemsPerUnitField;

        private double CountedQuantityField;

        private double VarianceField;

        private double VariancePercentageField;

        private long VisualOrderField;

        /// <summary>
        /// TargetEntry, TargetLine and TargetType are longs starting at 0, and TargetReference is a
        /// string starting null; no cross-check is made among them.
        /// </summary>
        private long TargetEntryField;

        private long TargetLineField;

        private long TargetTypeField;

        private string TargetReferenceField;

        private string ProjectCodeField;

        private long ManufacturerField;

        private string SupplierCatalogNoField;

        private string PreferredVendorField;

        /// <summary>
        /// The five costing codes are separate string fields, each registered under its own name,
        /// so setting only CostingCode3 calls RegisterChangedField only with "CostingCode3".
        /// </summary>
        private string CostingCodeField;

        private string CostingCode2Field;

        private string CostingCode3Field;

        private string CostingCode4Field;

        private string CostingCode5Field;

        private string RemarksField;

        private LineStatusType LineStatusField;

        private CounterTypeType CounterTypeField;

        /// <summary>
        /// CounterType and CounterID are stored together without any check that the ID fits the
        /// chosen type.
        /// </summary>
        private long CounterIDField;

        private MultipleCounterRoleType MultipleCounterRoleField;

        /// <summary>
        /// Until assigned, these collections are null; adding to a list obtained from a getter
        /// changes that shared list but calls no setter, so RegisterChangedField is not called for
        /// it.
        /// </summary>
        private InventoryCountingLineUoMs InventoryCountingLineUoMsField;

        private InventoryCountingSerialNumbers InventoryCountingSerialNumbersField;

        private InventoryCountingBatchNumbers InventoryCountingBatchNumbersField;

        public long DocumentEntry {
            get {
                return this.DocumentEntryField;
            }
            set {
                // The setter calls RegisterChangedField unconditionally, before the field is
                // written, so even an unchanged value triggers the call; every setter below
                // follows the same pattern.
                this.RegisterChangedField("DocumentEntry");
                this.DocumentEntryField = value;
            }
        }
        
        public long LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }
        
        /// <summary>
        /// ItemCode and ItemDescription are independent; setting one neither fills nor clears the
        /// other.
        /// </summary>
        public string ItemCode {
            get {
                return this.ItemCodeField;
            }
            set {
                this.RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }
        
        public string ItemDescription {
            get {
                return this.ItemDescriptionField;
            }
            set {
                this.RegisterChangedField("ItemDescription");
                this.ItemDescriptionField = value;
            }
        }
        
        public FreezeType Freeze {
            get {
                return this.FreezeField;
            }
            set {
                this.RegisterChangedField("Freeze");
                this.FreezeField = value;
            }
        }
        
        public string WarehouseCode {
            get {
                return this.WarehouseCodeField;
            }
            set {
                this.RegisterChangedField("WarehouseCode");
                this.WarehouseCodeField = value;
            }
        }
        
        public long BinEntry {
            get {
                return this.BinEntryField;
            }
            set {
                this.RegisterChangedField("BinEntry");
                this.BinEntryField = value;
            }
        }
        
        public double InWarehouseQuantity {
            get {
                return this.InWarehouseQuantityField;
            }
            set {
                this.RegisterChangedField("InWarehouseQuantity");
                this.InWarehouseQuantityField = value;
            }
        }
        
        public CountedType Counted {
            get {
                return this.CountedField;
            }
            set {
                this.RegisterChangedField("Counted");
                this.CountedField = value;
            }
        }
        
        public string UoMCode {
            get {
                return this.UoMCodeField;
            }
            set {
                this.RegisterChangedField("UoMCode");
                this.UoMCodeField = value;
            }
        }
        
        public string BarCode {
            get {
                return this.BarCodeField;
            }
            set {
                this.RegisterChangedField("BarCode");
                this.BarCodeField = value;
            }
        }
        
        public double UoMCountedQuantity {
            get {
                return this.UoMCountedQuantityField;
            }
            set {
                this.RegisterChangedField("UoMCountedQuantity");
                this.UoMCountedQuantityField = value;
            }
        }
        
        public double ItemsPerUnit {
            get {
                return this.ItemsPerUnitField;
            }
            set {
                this.RegisterChangedField("ItemsPerUnit");
                this.ItemsPerUnitField = value;
            }
        }
        
        public double CountedQuantity {
            get {
                return this.CountedQuantityField;
            }
            set {
                this.RegisterChangedField("CountedQuantity");
                this.CountedQuantityField = value;
            }
        }
        
        public double Variance {
            get {
                return this.VarianceField;
            }
            set {
                this.RegisterChangedField("Variance");
                this.VarianceField = value;
            }
        }
        
        public double VariancePercentage {
            get {
                return this.VariancePercentageField;
            }
            set {
                this.RegisterChangedField("VariancePercentage");
                this.VariancePercentageField = value;
            }
        }
        
        /// <summary>
        /// VisualOrder is stored as given; nothing here reorders lines in InventoryCountingLines by
        /// it.
        /// </summary>
        public long VisualOrder {
            get {
                return this.VisualOrderField;
            }
            set {
                this.RegisterChangedField("VisualOrder");
                this.VisualOrderField = value;
            }
        }
        
        public long TargetEntry {
            get {
                return this.TargetEntryField;
            }
            set {
                this.RegisterChangedField("TargetEntry");
                this.TargetEntryField = value;
            }
        }
        
        public long TargetLine {
            get {
                return this.TargetLineField;
            }
            set {
                this.RegisterChangedField("TargetLine");
                this.TargetLineField = value;
            }
        }
        
        public long TargetType {
            get {
                return this.TargetTypeField;
            }
            set {
                this.RegisterChangedField("TargetType");
                this.TargetTypeField = value;
            }
        }
        
        public string TargetReference {
            get {
                return this.TargetReferenceField;
            }
            set {
                this.RegisterChangedField("TargetReference");
                this.TargetReferenceField = value;
            }
        }
        
        public string ProjectCode {
            get {
                return this.ProjectCodeField;
            }
            set {
                this.RegisterChangedField("ProjectCode");
                this.ProjectCodeField = value;
            }
        }
        
        public long Manufacturer {
            get {
                return this.ManufacturerField;
            }
            set {
                this.RegisterChangedField("Manufacturer");
                this.ManufacturerField = value;
            }
        }
        
        public string SupplierCatalogNo {
            get {
                return this.SupplierCatalogNoField;
            }
            set {
                this.RegisterChangedField("SupplierCatalogNo");
                this.SupplierCatalogNoField = value;
            }
        }
        
        public string PreferredVendor {
            get {
                return this.PreferredVendorField;
            }
            set {
                this.RegisterChangedField("PreferredVendor");
                this.PreferredVendorField = value;
            }
        }
        
        public string CostingCode {
            get {
                return this.CostingCodeField;
            }
            set {
                this.RegisterChangedField("CostingCode");
                this.CostingCodeField = value;
            }
        }
        
        public string CostingCode2 {
            get {
                return this.CostingCode2Field;
            }
            set {
                this.RegisterChangedField("CostingCode2");
                this.CostingCode2Field = value;
            }
        }
        
        public string CostingCode3 {
            get {
                return this.CostingCode3Field;
            }
            set {
                this.RegisterChangedField("CostingCode3");
                this.CostingCode3Field = value;
            }
        }
        
        public string CostingCode4 {
            get {
                return this.CostingCode4Field;
            }
            set {
                this.RegisterChangedField("CostingCode4");
                this.CostingCode4Field = value;
            }
        }
        
        public string CostingCode5 {
            get {
                return this.CostingCode5Field;
            }
            set {
                this.RegisterChangedField("CostingCode5");
                this.CostingCode5Field = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
        
        public LineStatusType LineStatus {
            get {
                return this.LineStatusField;
            }
            set {
                this.RegisterChangedField("LineStatus");
                this.LineStatusField = value;
            }
        }
        
        public CounterTypeType CounterType {
            get {
                return this.CounterTypeField;
            }
            set {
                this.RegisterChangedField("CounterType");
                this.CounterTypeField = value;
            }
        }
        
        public long CounterID {
            get {
                return this.CounterIDField;
            }
            set {
                this.RegisterChangedField("CounterID");
                this.CounterIDField = value;
            }
        }
        
        public MultipleCounterRoleType MultipleCounterRole {
            get {
                return this.MultipleCounterRoleField;
            }
            set {
                this.RegisterChangedField("MultipleCounterRole");
                this.MultipleCounterRoleField = value;
            }
        }
        
        public InventoryCountingLineUoMs InventoryCountingLineUoMs {
            get {
                return this.InventoryCountingLineUoMsField;
            }
            set {
                this.RegisterChangedField("InventoryCountingLineUoMs");
                this.InventoryCountingLineUoMsField = value;
            }
        }
        
        public InventoryCountingSerialNumbers InventoryCountingSerialNumbers {
            get {
                return this.InventoryCountingSerialNumbersField;
            }
            set {
                this.RegisterChangedField("InventoryCountingSerialNumbers");
                this.InventoryCountingSerialNumbersField = value;
            }
        }
        
        public InventoryCountingBatchNumbers InventoryCountingBatchNumbers {
            get {
                return this.InventoryCountingBatchNumbersField;
            }
            set {
                this.RegisterChangedField("InventoryCountingBatchNumbers");
                this.InventoryCountingBatchNumbersField = value;
            }
        }
    }
}
