/*
 * Carries a single DocEntry value; its setter calls RegisterChangedField with "DocEntry" before
 * storing, and an unset instance reads 0.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    public class DocumentParams : DIData
    {
        private long DocEntryField;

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
    }
}
