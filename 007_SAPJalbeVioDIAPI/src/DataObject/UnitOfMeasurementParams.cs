/*
 * Carries only AbsEntry and Code, matching the types UnitOfMeasurement uses for them. Each setter
 * registers the property name before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class UnitOfMeasurementParams : DIData
    {
        private long AbsEntryField;

        public long AbsEntry
        {
            get { return this.AbsEntryField; }
            set { RegisterChangedField("AbsEntry"); this.AbsEntryField = value; }
        }

        private string CodeField;

        public string Code
        {
            get { return this.CodeField; }
            set { RegisterChangedField("Code"); this.CodeField = value; }
        }
    }
}
