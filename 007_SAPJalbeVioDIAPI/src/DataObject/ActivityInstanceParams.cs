/*
 * Carries an activity code and an instance date as a DIData object; each setter registers its
 * name, so only assigned fields are written, and an unset ActivityCode is left out rather than
 * written as 0.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Names one occurrence of a recurring activity by its code and date.
    /// </summary>
    public class ActivityInstanceParams : DIData
    {
        private long ActivityCodeField;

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

        private string InstanceDateField;

        public string InstanceDate
        {
            get
            {
                return this.InstanceDateField;
            }
            set
            {
                this.RegisterChangedField("InstanceDate");
                this.InstanceDateField = value;
            }
        }
    }
}
