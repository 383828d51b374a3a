/*
 * Carries only AbsEntry and MaterialGroupCode, the identifying values of MaterialGroup without
 * Description. Each setter registers the property name before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class MaterialGroupParams: DIData
    {
        private long AbsEntryField;

        private string MaterialGroupCodeField;

        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                this.RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }

        public string MaterialGroupCode
        {
            get
            {
                return this.MaterialGroupCodeField;
            }
            set
            {
                this.RegisterChangedField("MaterialGroupCode");
                this.MaterialGroupCodeField = value;
            }
        }
    }
}
