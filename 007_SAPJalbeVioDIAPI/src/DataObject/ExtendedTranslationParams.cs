/*
 * Carries the key subset of ExtendedTranslation, namely DocEntry, Category, ID and SecondaryID,
 * without dates, language or lines, using the same register-then-store setters.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    
    public class ExtendedTranslationParams : DIData
    {
        
        private long DocEntryField;
        
        private CategoryType CategoryField;
        
        private string IDField;
        
        private string SecondaryIDField;
        
        /// <summary>
        /// An unset DocEntry reads as 0, and an unset Category as asCRReport.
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
            // ID and SecondaryID are independent strings; either may be left null.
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
        /// Declared apart from ExtendedTranslation.CategoryType with the same member names in the
        /// same order, so converting between the two needs a cast that relies on that matching
        /// order.
        /// </summary>
        public enum CategoryType
        {
            
            asCRReport,
            
            asMenuItem,
            
            asEFMItem,
        }
    }
}
