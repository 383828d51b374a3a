/*
 * Carries only the AbsoluteEntry key of a production order. Its setter registers the name and
 * stores the value, which is 0 until set.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class ProductionOrderParams : DIData
    {
        private long AbsoluteEntryField;

        public long AbsoluteEntry
        {
            get
            {
                return this.AbsoluteEntryField;
            }
            set
            {
                RegisterChangedField("AbsoluteEntry");
                this.AbsoluteEntryField = value;
            }
        }

    }
}
