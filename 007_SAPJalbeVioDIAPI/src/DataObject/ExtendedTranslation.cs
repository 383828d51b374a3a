/*
 * Models a translation header: identifiers, a category, a source language code, two date strings
 * and a nested list of item lines. The header holds its ExtendedTranslation_ItemLines by
 * reference, and each item line can in turn hold its own result lines, giving a three-level tree.
 * Every setter calls RegisterChangedField with the property name before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    
    public class ExtendedTranslation : DIData
    {
        
        private long DocEntryField;
        
        private CategoryType CategoryField;
        
        private string IDField;
        
        private string SecondaryIDField;
        
        private long SourceLanguageField;
        
        private string UpdateDateField;
        
        private string CreateDateField;

        /// <summary>
        /// Null until assigned; the class never creates the list itself, so a list has to be set
        /// before lines can be added through this property.
        /// </summary>
        private ExtendedTranslation_ItemLines ExtendedTranslation_ItemLinesField;

        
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
        
        public CategoryType Category
        {
            get
            {
                return this.CategoryField;
            }
            set
            {
                this.RegisterChangedField("Category");
                this.CategoryField = value;
            }
        }
        
        public string ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                this.RegisterChangedField("ID");
                this.IDField = value;
            }
        }
        
        public string SecondaryID
        {
            get
            {
                return this.SecondaryIDField;
            }
            set
            {
                this.RegisterChangedField("SecondaryID");
                this.SecondaryIDField = value;
            }
        }
        
        /// <summary>
        /// Kept as a long rather than an enum, so any number is accepted.
        /// </summary>
        public long SourceLanguage
        {
            get
            {
                return this.SourceLanguageField;
            }
            set
            {
                this.RegisterChangedField("SourceLanguage");
                this.SourceLanguageField = value;
            }
        }
        
        /// <summary>
        /// Dates are plain strings here; nothing orders or compares UpdateDate against CreateDate.
        /// </summary>
        public string UpdateDate
        {
            get
            {
                return this.UpdateDateField;
            }
            set
            {
                this.RegisterChangedField("UpdateDate");
                this.UpdateDateField = value;
            }
        }
        
        public string CreateDate
        {
            get
            {
                return this.CreateDateField;
            }
            set
            {
                this.RegisterChangedField("CreateDate");
                this.CreateDateField = value;
            }
        }

        public ExtendedTranslation_ItemLines ExtendedTranslation_ItemLines
        {
            get
            {
                return this.ExtendedTranslation_ItemLinesField;
            }
            set
            {
                // Replacing the list registers the property, but adding or removing items on the
                // existing list does not pass through this setter.
                this.RegisterChangedField("ExtendedTranslation_ItemLines");
                this.ExtendedTranslation_ItemLinesField = value;
            }
        }

        /// <summary>
        /// An unset Category reads as asCRReport, the first and therefore zero-valued member.
        /// </summary>
        public enum CategoryType
        {
            
            asCRReport,
            
            asMenuItem,
            
            asEFMItem,
        }
    }
}
