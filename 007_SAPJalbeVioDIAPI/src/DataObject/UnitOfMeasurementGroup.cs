/*
 * Holds a unit of measurement group: AbsEntry, Code, Name, a long BaseUoM and a
 * UoMGroupDefinitionCollection of alternate-unit definitions. Each property is set through a
 * setter that first registers its name with RegisterChangedField.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class UnitOfMeasurementGroup : DIData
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

        private string NameField;

        public string Name
        {
            get { return this.NameField; }
            set { RegisterChangedField("Name"); this.NameField = value; }
        }

        private long BaseUoMField;

        public long BaseUoM
        {
            get { return this.BaseUoMField; }
            set { RegisterChangedField("BaseUoM"); this.BaseUoMField = value; }
        }

        /// <summary>
        /// Starts as null. Adding items to a list already assigned does not pass through this
        /// setter, so only assigning a whole list is registered.
        /// </summary>
        private UoMGroupDefinitionCollection UoMGroupDefinitionCollectionField;

        public UoMGroupDefinitionCollection UoMGroupDefinitionCollection
        {
            get { return this.UoMGroupDefinitionCollectionField; }
            set { RegisterChangedField("UoMGroupDefinitionCollection"); this.UoMGroupDefinitionCollectionField = value; }
        }
    }
}
