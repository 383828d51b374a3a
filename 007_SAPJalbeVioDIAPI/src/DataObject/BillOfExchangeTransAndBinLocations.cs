/*
 * Defines change-tracking data objects for bill-of-exchange bank pages and deposits, bin
 * locations, their attributes and fields, and the parameter objects that identify them by key,
 * each deriving from DIData. Every property setter first calls RegisterChangedField with that
 * property's own name and only then stores the value, so the base class hears about each
 * assignment whether or not the value changed. Two classes expose UserFields through LazyGetFields
 * instead of a stored field. The list classes add nothing to List<T> except an XmlRoot element
 * name, which the serializer uses when the list is the document root.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;


    /// <summary>
    /// Holds an account code and a sequence number. Unset, AccountCode is null and Sequence is 0,
    /// the defaults C# gives reference and long fields.
    /// </summary>
    public class BillOfExchangeTransBankPage : DIData {
        
        private string AccountCodeField;
        
        private long SequenceField;

        /// <summary>
        /// Read-only and has no backing field here: every read calls LazyGetFields and returns its
        /// result. Because there is no setter, callers change user fields through the returned
        /// object rather than by replacing it, and RegisterChangedField is never called for this
        /// property.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }
        
        public string AccountCode {
            get {
                return this.AccountCodeField;
            }
            set {
                // The name is recorded before the value is stored, with no equality check.
                // Assigning the same string twice, or assigning null, still registers
                // "AccountCode". The literal must stay equal to the property name; renaming the
                // property without changing the string would make the two differ.
                RegisterChangedField("AccountCode");
                this.AccountCodeField = value;
            }
        }
        
        public long Sequence {
            get {
                return this.SequenceField;
            }
            set {
                // Any long is accepted, including 0 and negative numbers; nothing here checks
                // range or uniqueness across pages.
                RegisterChangedField("Sequence");
                this.SequenceField = value;
            }
        }
    }


    /// <summary>
    /// Without this attribute, XmlSerializer would name the root after the list's element type.
    /// With it, the root is always BillOfExchangeTransBankPages. Items inside are serialized as
    /// BillOfExchangeTransBankPage elements.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName="BillOfExchangeTransBankPages")]
    public class BillOfExchangeTransBankPages :
            System.Collections.Generic.List<BillOfExchangeTransBankPage> {
    }


    public class BillOfExchangeTransDeposit : DIData {
        
        private string DepositNormField;
        
        /// <summary>
        /// Until PostingType is assigned, this field holds the enum's zero value, dpt_Collection.
        /// So an untouched deposit reads back as dpt_Collection, but RegisterChangedField has not
        /// been called for it.
        /// </summary>
        private BillOfExchangeTransDeposit.PostingTypeType PostingTypeField;
        
        private string BankCountryField;
        
        private string BankAccountField;
        
        private string BankDepositAccountField;
        
        private string BankBranchField;

        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }
        
        public string DepositNorm {
            get {
                return this.DepositNormField;
            }
            set {
                RegisterChangedField("DepositNorm");
                this.DepositNormField = value;
            }
        }
        
        /// <summary>
        /// Stores whatever enum value it is given. A cast integer outside 0 or 1 is kept as is,
        /// because C# enums do not restrict their underlying values.
        /// </summary>
        public BillOfExchangeTransDeposit.PostingTypeType PostingType {
            get {
                return this.PostingTypeField;
            }
            set {
                RegisterChangedField("PostingType");
                this.PostingTypeField = value;
            }
        }
        
        public string BankCountry {
            get {
                return this.BankCountryField;
            }
            set {
                RegisterChangedField("BankCountry");
                this.BankCountryField = value;
            }
        }
        
        public string BankAccount {
            get {
                return this.BankAccountField;
            }
            set {
                RegisterChangedField("BankAccount");
                this.BankAccountField = value;
            }
        }
        
        public string BankDepositAccount {
            get {
                return this.BankDepositAccountField;
            }
            set {
                RegisterChangedField("BankDepositAccount");
                this.BankDepositAccountField = value;
            }
        }
        
        public string BankBranch {
            get {
                return this.BankBranchField;
            }
            set {
                RegisterChangedField("BankBranch");
                this.BankBranchField = value;
            }
        }
        
        /// <summary>
        /// Declared order fixes the numbers: dpt_Collection is 0 and dpt_Discounted is 1.
        /// Reordering the members changes what existing numeric values mean. Renaming them changes
        /// the text XmlSerializer writes and reads for this property.
        /// </summary>
        public enum PostingTypeType {
            
            dpt_Collection,
            
            dpt_Discounted,
        }
    }


    /// <summary>
    /// Behaves exactly as List&lt;BillOfExchangeTransDeposit&gt;. The only addition is the fixed
    /// root element name, BillOfExchangeTransDeposits.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName="BillOfExchangeTransDeposits")]
    public class BillOfExchangeTransDeposits :
            System.Collections.Generic.List<BillOfExchangeTransDeposit> {
    }


    /// <summary>
    /// Unlike the two bill-of-exchange classes, this one has no UserFields property. Its yes/no
    /// settings are each a separate two-member enum (tNO = 0, tYES = 1). Because the types are
    /// distinct, an InactiveType value cannot be assigned to IsSystemBin without a cast.
    /// </summary>
    public class BinLocation : DIData {
        
        /// <summary>
        /// Defaults to 0 until set. BinLocationParams and BinLocationAttribute also carry an
        /// AbsEntry, but nothing in these classes links or checks the values against each other.
        /// </summary>
        private long AbsEntryField;
        
        private string WarehouseField;
        
        /// <summary>
        /// The four sublevels are independent strings. Setting Sublevel2 neither requires Sublevel1
        /// nor changes BinCode; each setter registers only its own name.
        /// </summary>
        private string Sublevel1Field;
        
        private string Sublevel2Field;
        
        private string Sublevel3Field;
        
        private string Sublevel4Field;
        
        private string BinCodeField;
        
        /// <summary>
        /// Defaults to tNO (0), so a new BinLocation reads as not inactive before anything is
        /// assigned.
        /// </summary>
        private BinLocation.InactiveType InactiveField;
        
        private string DescriptionField;
        
        private string AlternativeSortCodeField;
        
        private string BarCodeField;
        
        /// <summary>
        /// Ten separate string slots with identical behaviour. Each registers its own numbered
        /// name, for example "Attribute7", so a change to one is never reported as a change to
        /// another.
        /// </summary>
        private string Attribute1Field;
        
        private string Attribute2Field;
        
        private string Attribute3Field;
        
        private string Attribute4Field;
        
        private string Attribute5Field;
        
        private string Attribute6Field;
        
        private string Attribute7Field;
        
        private string Attribute8Field;
        
        private string Attribute9Field;
        
        private string Attribute10Field;
        
        /// <summary>
        /// Defaults to briNone. SpecificItem and SpecificItemGroup are stored separately from it.
        /// Choosing briSpecificItem does not clear SpecificItemGroup, and setting SpecificItem does
        /// not change this enum.
        /// </summary>
        private BinLocation.RestrictedItemTypeType RestrictedItemTypeField;
        
        private string SpecificItemField;
        
        private long SpecificItemGroupField;
        
        private BinLocation.BatchRestrictionsType BatchRestrictionsField;
        
        private BinLocation.RestrictedTransTypeType RestrictedTransTypeField;
        
        private string RestrictionReasonField;
        
        /// <summary>
        /// Kept as a plain string. No date parsing or format check happens here, so any text,
        /// including an empty string, is stored and registered as given.
        /// </summary>
        private string DateRestrictionChangedField;
        
        /// <summary>
        /// Both quantities are doubles that default to 0.0. Each setter stores its value
        /// independently and does not compare it with the other quantity.
        /// </summary>
        private double MinimumQtyField;
        
        private double MaximumQtyField;
        
        private BinLocation.IsSystemBinType IsSystemBinField;
        
        private BinLocation.ReceivingBinLocationType ReceivingBinLocationField;
        
        private BinLocation.ExcludeAutoAllocOnIssueType ExcludeAutoAllocOnIssueField;
        
        public long AbsEntry {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        
        public string Warehouse {
            get {
                return this.WarehouseField;
            }
            set {
                RegisterChangedField("Warehouse");
                this.WarehouseField = value;
            }
        }
        
        public string Sublevel1 {
            get {
                return this.Sublevel1Field;
            }
            set {
                RegisterChangedField("Sublevel1");
                this.Sublevel1Field = value;
            }
        }
        
        public string Sublevel2 {
            get {
                return this.Sublevel2Field;
            }
            set {
                RegisterChangedField("Sublevel2");
                this.Sublevel2Field = value;
            }
        }
        
        public string Sublevel3 {
            get {
                return this.Sublevel3Field;
            }
            set {
                RegisterChangedField("Sublevel3");
                this.Sublevel3Field = value;
            }
        }
        
        public string Sublevel4 {
            get {
                return this.Sublevel4Field;
            }
            set {
                RegisterChangedField("Sublevel4");
                this.Sublevel4Field = value;
            }
        }
        
        public string BinCode {
            get {
                return this.BinCodeField;
            }
            set {
                RegisterChangedField("BinCode");
                this.BinCodeField = value;
            }
        }
        
        public BinLocation.InactiveType Inactive {
            get {
                return this.InactiveField;
            }
            set {
                RegisterChangedField("Inactive");
                this.InactiveField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        
        public string AlternativeSortCode {
            get {
                return this.AlternativeSortCodeField;
            }
            set {
                RegisterChangedField("AlternativeSortCode");
                this.AlternativeSortCodeField = value;
            }
        }
        
        public string BarCode {
            get {
                return this.BarCodeField;
            }
            set {
                RegisterChangedField("BarCode");
                this.BarCodeField = value;
            }
        }
        
        public string Attribute1 {
            get {
                return this.Attribute1Field;
            }
            set {
                RegisterChangedField("Attribute1");
                this.Attribute1Field = value;
            }
        }
        
        public string Attribute2 {
            get {
                return this.Attribute2Field;
            }
            set {
                RegisterChangedField("Attribute2");
                this.Attribute2Field = value;
            }
        }
        
        public string Attribute3 {
            get {
                return this.Attribute3Field;
            }
            set {
                RegisterChangedField("Attribute3");
                this.Attribute3Field = value;
            }
        }
        
        public string Attribute4 {
            get {
                return this.Attribute4Field;
            }
            set {
                RegisterChangedField("Attribute4");
                this.Attribute4Field = value;
            }
        }
        
        public string Attribute5 {
            get {
                return this.Attribute5Field;
            }
            set {
                RegisterChangedField("Attribute5");
                this.Attribute5Field = value;
            }
        }
        
        public string Attribute6 {
            get {
                return this.Attribute6Field;
            }
            set {
                RegisterChangedField("Attribute6");
                this.Attribute6Field = value;
            }
        }
        
        public string Attribute7 {
            get {
                return this.Attribute7Field;
            }
            set {
                RegisterChangedField("Attribute7");
                this.Attribute7Field = value;
            }
        }
        
        public string Attribute8 {
            get {
                return this.Attribute8Field;
            }
            set {
                RegisterChangedField("Attribute8");
                this.Attribute8Field = value;
            }
        }
        
        public string Attribute9 {
            get {
                return this.Attribute9Field;
            }
            set {
                RegisterChangedField("Attribute9");
                this.Attribute9Field = value;
            }
        }
        
        public string Attribute10 {
            get {
                return this.Attribute10Field;
            }
            set {
                RegisterChangedField("Attribute10");
                this.Attribute10Field = value;
            }
        }
        
        /// <summary>
        /// Changing this value registers only "RestrictedItemType". A caller who also changes
        /// SpecificItem or SpecificItemGroup must assign those too, because each assignment is
        /// registered separately.
        /// </summary>
        public BinLocation.RestrictedItemTypeType RestrictedItemType {
            get {
                return this.RestrictedItemTypeField;
            }
            set {
                RegisterChangedField("RestrictedItemType");
                this.RestrictedItemTypeField = value;
            }
        }
        
        public string SpecificItem {
            get {
                return this.SpecificItemField;
            }
            set {
                RegisterChangedField("SpecificItem");
                this.SpecificItemField = value;
            }
        }
        
        public long SpecificItemGroup {
            get {
                return this.SpecificItemGroupField;
            }
            set {
                RegisterChangedField("SpecificItemGroup");
                this.SpecificItemGroupField = value;
            }
        }
        
        public BinLocation.BatchRestrictionsType BatchRestrictions {
            get {
                return this.BatchRestrictionsField;
            }
            set {
                RegisterChangedField("BatchRestrictions");
                this.BatchRestrictionsField = value;
            }
        }
        
        public BinLocation.RestrictedTransTypeType RestrictedTransType {
            get {
                return this.RestrictedTransTypeField;
            }
            set {
                RegisterChangedField("RestrictedTransType");
                this.RestrictedTransTypeField = value;
            }
        }
        
        public string RestrictionReason {
            get {
                return this.RestrictionReasonField;
            }
            set {
                RegisterChangedField("RestrictionReason");
                this.RestrictionReasonField = value;
            }
        }
        
        public string DateRestrictionChanged {
            get {
                return this.DateRestrictionChangedField;
            }
            set {
                RegisterChangedField("DateRestrictionChanged");
                this.DateRestrictionChangedField = value;
            }
        }
        
        public double MinimumQty {
            get {
                return this.MinimumQtyField;
            }
            set {
                RegisterChangedField("MinimumQty");
                this.MinimumQtyField = value;
            }
        }
        
        public double MaximumQty {
            get {
                return this.MaximumQtyField;
            }
            set {
                RegisterChangedField("MaximumQty");
                this.MaximumQtyField = value;
            }
        }
        
        public BinLocation.IsSystemBinType IsSystemBin {
            get {
                return this.IsSystemBinField;
            }
            set {
                RegisterChangedField("IsSystemBin");
                this.IsSystemBinField = value;
            }
        }
        
        public BinLocation.ReceivingBinLocationType ReceivingBinLocation {
            get {
                return this.ReceivingBinLocationField;
            }
            set {
                RegisterChangedField("ReceivingBinLocation");
                this.ReceivingBinLocationField = value;
            }
        }
        
        public BinLocation.ExcludeAutoAllocOnIssueType ExcludeAutoAllocOnIssue {
            get {
                return this.ExcludeAutoAllocOnIssueField;
            }
            set {
                RegisterChangedField("ExcludeAutoAllocOnIssue");
                this.ExcludeAutoAllocOnIssueField = value;
            }
        }
        
        /// <summary>
        /// brbNoRestrictions is 0 and brbSingleBatch is 1, so a new BinLocation starts at
        /// brbNoRestrictions.
        /// </summary>
        public enum BatchRestrictionsType {
            
            brbNoRestrictions,
            
            brbSingleBatch,
        }
        
        public enum ExcludeAutoAllocOnIssueType {
            
            tNO,
            
            tYES,
        }
        
        public enum InactiveType {
            
            tNO,
            
            tYES,
        }
        
        public enum IsSystemBinType {
            
            tNO,
            
            tYES,
        }
        
        public enum ReceivingBinLocationType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Values run from 0 to 4 in declared order. For example, briSpecificItemGroup is 3 and
        /// briSpecificItemGroupOnly is 4. Inserting a member in the middle shifts every later
        /// number.
        /// </summary>
        public enum RestrictedItemTypeType {
            
            briNone,
            
            briSpecificItem,
            
            briSingleItemOnly,
            
            briSpecificItemGroup,
            
            briSpecificItemGroupOnly,
        }
        
        /// <summary>
        /// brtNoRestrictions is 0, brtAllTrans 1, brtInboundTrans 2, brtOutboundTrans 3 and
        /// brtAllExceptInventoryTrans 4. The zero default means no restriction is set until this is
        /// assigned.
        /// </summary>
        public enum RestrictedTransTypeType {
            
            brtNoRestrictions,
            
            brtAllTrans,
            
            brtInboundTrans,
            
            brtOutboundTrans,
            
            brtAllExceptInventoryTrans,
        }
    }


    /// <summary>
    /// Carries the same three values as BinLocationAttributeParams, declared in a different order.
    /// The two are separate types, so one cannot be put into BinLocationAttributeCollectionParams
    /// in place of the other.
    /// </summary>
    public class BinLocationAttribute : DIData {
        
        private long AttributeField;
        
        private string CodeField;
        
        private long AbsEntryField;
        
        public long Attribute {
            get {
                return this.AttributeField;
            }
            set {
                RegisterChangedField("Attribute");
                this.AttributeField = value;
            }
        }
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public long AbsEntry {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
    }


    /// <summary>
    /// Its elements are BinLocationAttributeParams, not BinLocationAttribute, despite the similar
    /// names.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName="BinLocationAttributeCollectionParams")]
    public class BinLocationAttributeCollectionParams :
            System.Collections.Generic.List<BinLocationAttributeParams> {
    }


    public class BinLocationAttributeParams : DIData {
        
        private long AbsEntryField;
        
        private long AttributeField;
        
        private string CodeField;
        
        public long AbsEntry {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        
        public long Attribute {
            get {
                return this.AttributeField;
            }
            set {
                RegisterChangedField("Attribute");
                this.AttributeField = value;
            }
        }
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
    }


    [System.Xml.Serialization.XmlRootAttribute(ElementName="BinLocationCollectionParams")]
    public class BinLocationCollectionParams :
            System.Collections.Generic.List<BinLocationParams> {
    }


    /// <summary>
    /// Both keys are optional slots that default to 0 and null. Setting AbsEntry does not clear or
    /// look up BinCode, and the reverse is also true.
    /// </summary>
    public class BinLocationParams : DIData {
        
        private long AbsEntryField;
        
        private string BinCodeField;
        
        public long AbsEntry {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        
        public string BinCode {
            get {
                return this.BinCodeField;
            }
            set {
                RegisterChangedField("BinCode");
                this.BinCodeField = value;
            }
        }
    }


    /// <summary>
    /// FieldType defaults to blftWarehouseSublevel (0) and Activated to tNO (0). FieldNumber is a
    /// plain long with no range check.
    /// </summary>
    public class BinLocationField : DIData {
        
        private long AbsEntryField;
        
        private BinLocationField.FieldTypeType FieldTypeField;
        
        private long FieldNumberField;
        
        private string NameField;
        
        private BinLocationField.ActivatedType ActivatedField;
        
        private string DefaultFieldNameField;
        
        public long AbsEntry {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        
        public BinLocationField.FieldTypeType FieldType {
            get {
                return this.FieldTypeField;
            }
            set {
                RegisterChangedField("FieldType");
                this.FieldTypeField = value;
            }
        }
        
        public long FieldNumber {
            get {
                return this.FieldNumberField;
            }
            set {
                RegisterChangedField("FieldNumber");
                this.FieldNumberField = value;
            }
        }
        
        public string Name {
            get {
                return this.NameField;
            }
            set {
                RegisterChangedField("Name");
                this.NameField = value;
            }
        }
        
        public BinLocationField.ActivatedType Activated {
            get {
                return this.ActivatedField;
            }
            set {
                RegisterChangedField("Activated");
                this.ActivatedField = value;
            }
        }
        
        public string DefaultFieldName {
            get {
                return this.DefaultFieldNameField;
            }
            set {
                RegisterChangedField("DefaultFieldName");
                this.DefaultFieldNameField = value;
            }
        }
        
        public enum ActivatedType {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// blftWarehouseSublevel is 0 and blftBinLocationAttribute is 1. Renaming either changes
        /// the serialized text for FieldType.
        /// </summary>
        public enum FieldTypeType {
            
            blftWarehouseSublevel,
            
            blftBinLocationAttribute,
        }
    }


    [System.Xml.Serialization.XmlRootAttribute(ElementName="BinLocationFieldCollectionParams")]
    public class BinLocationFieldCollectionParams :
            System.Collections.Generic.List<BinLocationFieldParams> {
    }


    /// <summary>
    /// Has a single key, AbsEntry, which defaults to 0 until assigned.
    /// </summary>
    public class BinLocationFieldParams : DIData {
        
        private long AbsEntryField;
        
        public long AbsEntry {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
    }
}
