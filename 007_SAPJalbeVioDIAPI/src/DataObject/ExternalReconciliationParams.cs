/*
 * Identifies a reconciliation by account code and reconciliation number; both setters call
 * RegisterChangedField with the property name before storing.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    

    public class ExternalReconciliationParams : DIData
    {
        
        private string AccountCodeField;
        private long ReconciliationNoField;


        public string AccountCode
        {
            get
            {
                return this.AccountCodeField;
            }
            set
            {
                this.RegisterChangedField("AccountCode");
                this.AccountCodeField = value;
            }
        }
        
        /// <summary>
        /// An unset number reads as 0 and an unset account code as null; this class requires
        /// neither.
        /// </summary>
        public long ReconciliationNo
        {
            get
            {
                return this.ReconciliationNoField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationNo");
                this.ReconciliationNoField = value;
            }
        }
    }
}
