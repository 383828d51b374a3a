/*
 * Wraps a single ID whose setter calls RegisterChangedField with the name ID before storing; an
 * unset ID reads as 0.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    

    public class ExternalCallParams : DIData
    {
        
        private long IDField;
        
        public long ID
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
    }
}
