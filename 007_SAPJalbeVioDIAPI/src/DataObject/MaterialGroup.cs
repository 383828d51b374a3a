/*
 * Holds one material group: a numeric AbsEntry, a MaterialGroupCode string and a Description. Each
 * setter registers the property name and then stores the value, and the getters return the stored
 * field unchanged.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class MaterialGroup : DIData
    {
        private long AbsEntryField;

        private string MaterialGroupCodeField;

        private string DescriptionField;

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

        /// <summary>
        /// AbsEntry and MaterialGroupCode are independent, and nothing here keeps them paired or
        /// checks either for uniqueness.
        /// </summary>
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

        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
}
