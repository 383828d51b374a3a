/*
 * Carries the three values that identify a legal data record: DocEntry, SourceObjectType and
 * SourceObjectEntry. Each setter registers the property name before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class LegalDataParams: DIData
    {
        private long DocEntryField;

        private string SourceObjectTypeField;

        private long SourceObjectEntryField;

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
        /// Unlike the enum-typed SourceObjectType on LegalData, this one is a string, so any text,
        /// including null, is stored without conversion.
        /// </summary>
        public string SourceObjectType
        {
            get
            {
                return this.SourceObjectTypeField;
            }
            set
            {
                this.RegisterChangedField("SourceObjectType");
                this.SourceObjectTypeField = value;
            }
        }

        public long SourceObjectEntry
        {
            get
            {
                return this.SourceObjectEntryField;
            }
            set
            {
                this.RegisterChangedField("SourceObjectEntry");
                this.SourceObjectEntryField = value;
            }
        }
    }
}
