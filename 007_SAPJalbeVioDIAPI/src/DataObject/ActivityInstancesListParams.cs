/*
 * Holds a start date as a string and an instance count as a long; each setter reports the property
 * name through RegisterChangedField from DIData before storing the value, while getters only read
 * the backing field.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ActivityInstancesListParams : DIData
    {
        string StartDateField;
        public string StartDate
        {
            get
            {
                return this.StartDateField;
            }
            set
            {
                this.RegisterChangedField("StartDate");
                this.StartDateField = value;
            }
        }
        long InstanceCountField;
        public long InstanceCount
        {
            get
            {
                return this.InstanceCountField;
            }
            set
            {
                this.RegisterChangedField("InstanceCount");
                this.InstanceCountField = value;
            }
        }
    }
}
