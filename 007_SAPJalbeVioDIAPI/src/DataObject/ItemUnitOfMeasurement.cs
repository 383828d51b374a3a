/*
 * Holds an item's unit-of-measure settings and its package records as DIData objects, plus list
 * types that fix their XML root element names. Every public setter passes its own property name as
 * a string to the inherited RegisterChangedField and only then stores the value. Reading a
 * property never makes that call. An ItemUnitOfMeasurement reaches its packages through its
 * ItemUoMPackageCollection property, a List of ItemUoMPackage. Nothing in these classes checks
 * values, converts units or keeps the measurement fields consistent with one another.
 */
using System.Xml.Serialization;
using System.Collections.Generic;


namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Each dimension is a double value paired with a long unit field, and the pairs are
    /// independent: setting Length1 leaves Length1Unit untouched. On a fresh instance both hold 0.
    /// </summary>
    public class ItemUnitOfMeasurement:DIData
    {
    
        /// <summary>
        /// Holds iutPurchasing, the enum's 0 member, until the UoMType setter runs.
        /// RegisterChangedField is not called for this value while it stays at that default.
        /// </summary>
        private ItemUnitOfMeasurement.UoMTypeType UoMTypeField;
        
        /// <summary>
        /// A long that starts at 0. The setter stores whatever it is given, including negative
        /// numbers, because no range check is made.
        /// </summary>
        private long UoMEntryField;
        
        /// <summary>
        /// Starts at 0 like every other long field here. It is independent of DefaultPackage, so
        /// the two can be set in either order.
        /// </summary>
        private long DefaultBarcodeField;
        
        /// <summary>
        /// Also 0 until set. The class never relates it to any entry in the package collection, so
        /// keeping them matched is up to the caller.
        /// </summary>
        private long DefaultPackageField;
        
        /// <summary>
        /// Doubles default to 0.0, so an unset length cannot be told apart from a length that was
        /// set to 0 by reading the value alone.
        /// </summary>
        private double Length1Field;
        
        private long Length1UnitField;
        
        private double Length2Field;
        
        private long Length2UnitField;
        
        private double Width1Field;
        
        private long Width1UnitField;
        
        private double Width2Field;
        
        private long Width2UnitField;
        
        private double Height1Field;
        
        private long Height1UnitField;
        
        private double Height2Field;
        
        private long Height2UnitField;
        
        private double VolumeField;
        
        private long VolumeUnitField;
        
        private double Weight1Field;
        
        private long Weight1UnitField;
        
        private double Weight2Field;
        
        private long Weight2UnitField;
        
        /// <summary>
        /// Null until a list is assigned, so code that reads the property and calls Add on it must
        /// assign a list first.
        /// </summary>
        private ItemUoMPackageCollection ItemUoMPackageCollectionField;
        
        /// <summary>
        /// The type is the nested enum of this class, which is a separate type from
        /// ItemUoMPackage.UoMTypeType even though the member names match.
        /// </summary>
        public UoMTypeType UoMType {
            get {
                return this.UoMTypeField;
            }
            set {
                // The name is passed before the field changes, so if RegisterChangedField throws,
                // the old value stays in place. The name is also passed when the new value equals
                // the current one, because no comparison is made.
                this.RegisterChangedField("UoMType");
                this.UoMTypeField = value;
            }
        }
        
        public long UoMEntry {
            get {
                return this.UoMEntryField;
            }
            set {
                // The literal must match the property name exactly. Nothing links the two at
                // compile time, so renaming the property without editing this string puts them out
                // of step.
                this.RegisterChangedField("UoMEntry");
                this.UoMEntryField = value;
            }
        }
        
        public long DefaultBarcode {
            get {
                return this.DefaultBarcodeField;
            }
            set {
                this.RegisterChangedField("DefaultBarcode");
                this.DefaultBarcodeField = value;
            }
        }
        
        public long DefaultPackage {
            get {
                return this.DefaultPackageField;
            }
            set {
                this.RegisterChangedField("DefaultPackage");
                this.DefaultPackageField = value;
            }
        }
        
        /// <summary>
        /// Length1 and Length2 are stored separately. Nothing here derives one from the other or
        /// requires one to be the larger.
        /// </summary>
        public double Length1 {
            get {
                return this.Length1Field;
            }
            set {
                this.RegisterChangedField("Length1");
                this.Length1Field = value;
            }
        }
        
        /// <summary>
        /// The unit is a bare long. Nothing in this class maps it to a name or scales Length1 when
        /// it changes: changing the unit from one value to another leaves Length1 at the same
        /// number.
        /// </summary>
        public long Length1Unit {
            get {
                return this.Length1UnitField;
            }
            set {
                this.RegisterChangedField("Length1Unit");
                this.Length1UnitField = value;
            }
        }
        
        public double Length2 {
            get {
                return this.Length2Field;
            }
            set {
                this.RegisterChangedField("Length2");
                this.Length2Field = value;
            }
        }
        
        public long Length2Unit {
            get {
                return this.Length2UnitField;
            }
            set {
                this.RegisterChangedField("Length2Unit");
                this.Length2UnitField = value;
            }
        }
        
        public double Width1 {
            get {
                return this.Width1Field;
            }
            set {
                this.RegisterChangedField("Width1");
                this.Width1Field = value;
            }
        }
        
        public long Width1Unit {
            get {
                return this.Width1UnitField;
            }
            set {
                this.RegisterChangedField("Width1Unit");
                this.Width1UnitField = value;
            }
        }
        
        public double Width2 {
            get {
                return this.Width2Field;
            }
            set {
                this.RegisterChangedField("Width2");
                this.Width2Field = value;
            }
        }
        
        public long Width2Unit {
            get {
                return this.Width2UnitField;
            }
            set {
                this.RegisterChangedField("Width2Unit");
                this.Width2UnitField = value;
            }
        }
        
        public double Height1 {
            get {
                return this.Height1Field;
            }
            set {
                this.RegisterChangedField("Height1");
                this.Height1Field = value;
            }
        }
        
        public long Height1Unit {
            get {
                return this.Height1UnitField;
            }
            set {
                this.RegisterChangedField("Height1Unit");
                this.Height1UnitField = value;
            }
        }
        
        public double Height2 {
            get {
                return this.Height2Field;
            }
            set {
                this.RegisterChangedField("Height2");
                this.Height2Field = value;
            }
        }
        
        public long Height2Unit {
            get {
                return this.Height2UnitField;
            }
            set {
                this.RegisterChangedField("Height2Unit");
                this.Height2UnitField = value;
            }
        }
        
        /// <summary>
        /// Volume is not computed from the dimensions. After setting Length1 to 2, Width1 to 3 and
        /// Height1 to 4, Volume still reads 0 until it is set itself.
        /// </summary>
        public double Volume {
            get {
                return this.VolumeField;
            }
            set {
                this.RegisterChangedField("Volume");
                this.VolumeField = value;
            }
        }
        
        public long VolumeUnit {
            get {
                return this.VolumeUnitField;
            }
            set {
                this.RegisterChangedField("VolumeUnit");
                this.VolumeUnitField = value;
            }
        }
        
        /// <summary>
        /// Weight1 and Weight2 each have their own unit field, so the two weights can carry
        /// different unit values at the same time.
        /// </summary>
        public double Weight1 {
            get {
                return this.Weight1Field;
            }
            set {
                this.RegisterChangedField("Weight1");
                this.Weight1Field = value;
            }
        }
        
        public long Weight1Unit {
            get {
                return this.Weight1UnitField;
            }
            set {
                this.RegisterChangedField("Weight1Unit");
                this.Weight1UnitField = value;
            }
        }
        
        public double Weight2 {
            get {
                return this.Weight2Field;
            }
            set {
                this.RegisterChangedField("Weight2");
                this.Weight2Field = value;
            }
        }
        
        public long Weight2Unit {
            get {
                return this.Weight2UnitField;
            }
            set {
                this.RegisterChangedField("Weight2Unit");
                this.Weight2UnitField = value;
            }
        }
        

        /// <summary>
        /// The property has the same name as its type, which C# resolves by context. The setter
        /// stores the given list reference itself, so later Add calls on that list change what the
        /// getter returns without going through RegisterChangedField.
        /// </summary>
        public ItemUoMPackageCollection ItemUoMPackageCollection {
            get {
                return this.ItemUoMPackageCollectionField;
            }
            set {
                this.RegisterChangedField("ItemUoMPackageCollection");
                this.ItemUoMPackageCollectionField = value;
            }
        }
        
        /// <summary>
        /// Members take the default values 0, 1 and 2 in declaration order. Because
        /// ItemUoMPackage.UoMTypeType lists the same names in the same order, a cast maps iutSales
        /// (1) to iutSales (1).
        /// </summary>
        public enum UoMTypeType {
            
            iutPurchasing,
            
            iutSales,
            
            iutInventory,
        }
    }
    /// <summary>
    /// Pins the XML root element name to the current class name, so the serialized root stays the
    /// same even if the class is renamed.
    /// </summary>
    [XmlRoot("ItemUnitOfMeasurementCollection")]
    public class ItemUnitOfMeasurementCollection : List<ItemUnitOfMeasurement>
    {
    }

    /// <summary>
    /// Repeats the dimension, volume and weight fields of ItemUnitOfMeasurement and adds
    /// PackageTypeEntry and QuantityPerPackage. It has no barcode, no default-package field and no
    /// nested collection.
    /// </summary>
    public class ItemUoMPackage:DIData
    {
    
        /// <summary>
        /// Uses this class's own nested enum. Assigning an ItemUnitOfMeasurement.UoMTypeType value
        /// here needs an explicit cast.
        /// </summary>
        private ItemUoMPackage.UoMTypeType UoMTypeField;
        
        private long UoMEntryField;
        
        /// <summary>
        /// A long that starts at 0. Nothing here checks it against UoMEntry or against any list of
        /// package types.
        /// </summary>
        private long PackageTypeEntryField;
        
        private double Length1Field;
        
        private long Length1UnitField;
        
        private double Length2Field;
        
        private long Length2UnitField;
        
        private double Width1Field;
        
        private long Width1UnitField;
        
        private double Width2Field;
        
        private long Width2UnitField;
        
        private double Height1Field;
        
        private long Height1UnitField;
        
        private double Height2Field;
        
        private long Height2UnitField;
        
        private double VolumeField;
        
        private long VolumeUnitField;
        
        private double Weight1Field;
        
        private long Weight1UnitField;
        
        private double Weight2Field;
        
        private long Weight2UnitField;
        
        /// <summary>
        /// Stored as a double, so fractional quantities such as 2.5 are kept as given. It stays 0
        /// until set, and no other field here is derived from it.
        /// </summary>
        private double QuantityPerPackageField;
        
        public UoMTypeType UoMType {
            get {
                return this.UoMTypeField;
            }
            set {
                // Follows the same order as every setter in this file: register the name first,
                // then assign the value.
                this.RegisterChangedField("UoMType");
                this.UoMTypeField = value;
            }
        }
        
        public long UoMEntry {
            get {
                return this.UoMEntryField;
            }
            set {
                this.RegisterChangedField("UoMEntry");
                this.UoMEntryField = value;
            }
        }
        
        public long PackageTypeEntry {
            get {
                return this.PackageTypeEntryField;
            }
            set {
                this.RegisterChangedField("PackageTypeEntry");
                this.PackageTypeEntryField = value;
            }
        }
        
        public double Length1 {
            get {
                return this.Length1Field;
            }
            set {
                this.RegisterChangedField("Length1");
                this.Length1Field = value;
            }
        }
        
        public long Length1Unit {
            get {
                return this.Length1UnitField;
            }
            set {
                this.RegisterChangedField("Length1Unit");
                this.Length1UnitField = value;
            }
        }
        
        public double Length2 {
            get {
                return this.Length2Field;
            }
            set {
                this.RegisterChangedField("Length2");
                this.Length2Field = value;
            }
        }
        
        public long Length2Unit {
            get {
                return this.Length2UnitField;
            }
            set {
                this.RegisterChangedField("Length2Unit");
                this.Length2UnitField = value;
            }
        }
        
        public double Width1 {
            get {
                return this.Width1Field;
            }
            set {
                this.RegisterChangedField("Width1");
                this.Width1Field = value;
            }
        }
        
        public long Width1Unit {
            get {
                return this.Width1UnitField;
            }
            set {
                this.RegisterChangedField("Width1Unit");
                this.Width1UnitField = value;
            }
        }
        
        public double Width2 {
            get {
                return this.Width2Field;
            }
            set {
                this.RegisterChangedField("Width2");
                this.Width2Field = value;
            }
        }
        
        public long Width2Unit {
            get {
                return this.Width2UnitField;
            }
            set {
                this.RegisterChangedField("Width2Unit");
                this.Width2UnitField = value;
            }
        }
        
        public double Height1 {
            get {
                return this.Height1Field;
            }
            set {
                this.RegisterChangedField("Height1");
                this.Height1Field = value;
            }
        }
        
        public long Height1Unit {
            get {
                return this.Height1UnitField;
            }
            set {
                this.RegisterChangedField("Height1Unit");
                this.Height1UnitField = value;
            }
        }
        
        public double Height2 {
            get {
                return this.Height2Field;
            }
            set {
                this.RegisterChangedField("Height2");
                this.Height2Field = value;
            }
        }
        
        public long Height2Unit {
            get {
                return this.Height2UnitField;
            }
            set {
                this.RegisterChangedField("Height2Unit");
                this.Height2UnitField = value;
            }
        }
        
        public double Volume {
            get {
                return this.VolumeField;
            }
            set {
                this.RegisterChangedField("Volume");
                this.VolumeField = value;
            }
        }
        
        public long VolumeUnit {
            get {
                return this.VolumeUnitField;
            }
            set {
                this.RegisterChangedField("VolumeUnit");
                this.VolumeUnitField = value;
            }
        }
        
        public double Weight1 {
            get {
                return this.Weight1Field;
            }
            set {
                this.RegisterChangedField("Weight1");
                this.Weight1Field = value;
            }
        }
        
        public long Weight1Unit {
            get {
                return this.Weight1UnitField;
            }
            set {
                this.RegisterChangedField("Weight1Unit");
                this.Weight1UnitField = value;
            }
        }
        
        public double Weight2 {
            get {
                return this.Weight2Field;
            }
            set {
                this.RegisterChangedField("Weight2");
                this.Weight2Field = value;
            }
        }
        
        public long Weight2Unit {
            get {
                return this.Weight2UnitField;
            }
            set {
                this.RegisterChangedField("Weight2Unit");
                this.Weight2UnitField = value;
            }
        }
        
        /// <summary>
        /// Setting this does not recalculate the weights or the volume. For example, changing it
        /// from 10 to 20 leaves Weight1 unchanged.
        /// </summary>
        public double QuantityPerPackage {
            get {
                return this.QuantityPerPackageField;
            }
            set {
                this.RegisterChangedField("QuantityPerPackage");
                this.QuantityPerPackageField = value;
            }
        }
        
        /// <summary>
        /// Also numbered 0, 1 and 2. A new package therefore reads iutPurchasing until UoMType is
        /// assigned.
        /// </summary>
        public enum UoMTypeType {
            
            iutPurchasing,
            
            iutSales,
            
            iutInventory,
        }
    }
    /// <summary>
    /// Fixes the root element name for a serialized list of packages. This is the same list type
    /// that ItemUnitOfMeasurement exposes for its packages.
    /// </summary>
    [XmlRoot("ItemUoMPackageCollection")]
    public class ItemUoMPackageCollection : List<ItemUoMPackage>
    {
    }
}
