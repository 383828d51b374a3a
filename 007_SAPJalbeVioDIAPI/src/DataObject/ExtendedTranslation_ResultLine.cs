/*
 * Holds one translated text for an item line, together with a document entry, line number,
 * sub-line number and language code, each behind a setter that registers the property name before
 * storing.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    
    public class ExtendedTranslation_ResultLine : DIData
    {
        
        private long DocEntryField;
        
        private long LineNumberField;
        
        private long SubLineNumberField;
        
        private long LanguageCodeField;
        
        private string TranslatedTextField;
        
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
        
        /// <summary>
        /// Stored as given; nothing here checks that the combination of DocEntry, LineNumber and
        /// SubLineNumber is unique within a list.
        /// </summary>
        public long SubLineNumber
        {
            get
            {
                return this.SubLineNumberField;
            }
            set
            {
                this.RegisterChangedField("SubLineNumber");
                this.SubLineNumberField = value;
            }
        }
        
        /// <summary>
        /// A long, not an enum; unset it reads as 0, the same as an explicit 0.
        /// </summary>
        public long LanguageCode
        {
            get
            {
                return this.LanguageCodeField;
            }
            set
            {
                this.RegisterChangedField("LanguageCode");
                this.LanguageCodeField = value;
            }
        }
        
        /// <summary>
        /// Text length is not checked against the parent line's MaxLength.
        /// </summary>
        public string TranslatedText
        {
            get
            {
                return this.TranslatedTextField;
            }
            set
            {
                this.RegisterChangedField("TranslatedText");
                this.TranslatedTextField = value;
            }
        }
    }
}
