/*
 * Carries one activity code as a long; setting it first passes the name ActivityCode to
 * RegisterChangedField, then stores the value, even when unchanged.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ActivityParams : DIData
    {
        long ActivityCodeField;
        public long ActivityCode
        {
            get
            {
                return this.ActivityCodeField;
            }
            set
            {
                this.RegisterChangedField("ActivityCode");
                this.ActivityCodeField = value;
            }
        }
    }
}
