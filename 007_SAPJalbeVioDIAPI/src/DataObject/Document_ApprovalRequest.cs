/*
 * Holds one approval request entry, an approval template ID and free-text remarks. Setters
 * register "ApprovalTemplatesID" or "Remarks" with RegisterChangedField and then store; the ID
 * reads 0 and Remarks reads null until set.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    public class Document_ApprovalRequest : DIData
    {
        private long ApprovalTemplatesIDField;
        private string RemarksField;

        public long ApprovalTemplatesID
        {
            get
            {
                return this.ApprovalTemplatesIDField;
            }
            set
            {
                this.RegisterChangedField("ApprovalTemplatesID");
                this.ApprovalTemplatesIDField = value;
            }
        }

        public string Remarks
        {
            get
            {
                return this.RemarksField;
            }
            set
            {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
    }
}
