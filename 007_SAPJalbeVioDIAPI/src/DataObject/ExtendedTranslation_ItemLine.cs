/*
 * Represents one item line of a translation: a document entry and line number, item code and type
 * strings, a maximum length, source text, a memo and a nested list of result lines. Each setter
 * calls RegisterChangedField with the property name and then stores the value; nothing is
 * validated.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    
    public class ExtendedTranslation_ItemLine : DIData
    {
        
        private long DocEntryField;
        
        private long LineNumberField;
        
        private string ItemCodeField;
        
        private string ItemTypeField;
        
        private string SlimTypeField;
        
        private long MaxLengthField;
        
        private string SourceTextField;
        
        private string MemoField;

        /// <summary>
        /// Null on a new line; the class does not allocate it, so result lines can only be attached
        /// by assigning a list.
        /// </summary>
        private ExtendedTranslation_ResultLines ExtendedTranslation_ResultLinesField;

        
        /// <summary>
        /// Set independently of the parent ExtendedTranslation's DocEntry; this code does not keep
        /// the two in step.
        /// </summary>
        public long DocEntry
        {
            get
            {
                return this.DocEntryField;
            }
            set
            {
                this.RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }
        
        /// <summary>
        /// Not checked for uniqueness or order against other lines in the same
        /// ExtendedTranslation_ItemLines.
        /// </summary>
        public long LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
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
        
        public string ItemType
        {
            get
            {
                return this.ItemTypeField;
            }
            set
            {
                this.RegisterChangedField("ItemType");
                this.ItemTypeField = value;
            }
        }
        
        public string SlimType
        {
            get
            {
                return this.SlimTypeField;
            }
            set
            {
                this.RegisterChangedField("SlimType");
                this.SlimTypeField = value;
            }
        }
        
        /// <summary>
        /// Not enforced against SourceText or any result text; the setter stores any long,
        /// including 0 or negative values.
        /// </summary>
        public long MaxLength
        {
            get
            {
                return this.MaxLengthField;
            }
            set
            {
                this.RegisterChangedField("MaxLength");
                this.MaxLengthField = value;
            }
        }
        
        /// <summary>
        /// Stored whatever its length, so a text longer than MaxLength is still accepted.
        /// </summary>
        public string SourceText
        {
            get
            {
                return this.SourceTextField;
            }
            set
            {
                this.RegisterChangedField("SourceText");
                this.SourceTextField = value;
            }
        }
        
        public string Memo
        {
            get
            {
                return this.MemoField;
            }
            set
            {
                this.RegisterChangedField("Memo");
                this.MemoField = value;
            }
        }

        public ExtendedTranslation_ResultLines ExtendedTranslation_ResultLines
        {
            get
            {
                return this.ExtendedTranslation_ResultLinesField;
            }
            set
            {
                // Only reassigning the list reaches this call; items added to the current list
                // bypass it.
                this.RegisterChangedField("ExtendedTranslation_ResultLines");
                this.ExtendedTranslation_ResultLinesField = value;
            }
        }
    }
}
