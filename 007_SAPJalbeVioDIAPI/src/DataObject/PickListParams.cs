/*
 * Carries only the Absoluteentry key of a pick list. Its setter records the change through
 * RegisterChangedField before storing the value, which reads 0 when never set.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class PickListParams : DIData
    {
        private long AbsoluteentryField;

        public long Absoluteentry
        {
            get
            {
                return this.AbsoluteentryField;
            }
            set
            {
                RegisterChangedField("Absoluteentry");
                this.AbsoluteentryField = value;
            }
        }

    }
}
