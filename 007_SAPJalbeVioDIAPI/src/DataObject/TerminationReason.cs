/*
 * Holds one termination reason record: a long ReasonID with name and description strings. Each
 * setter registers its property's name through RegisterChangedField before writing, and an unset
 * ReasonID reads as 0.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TerminationReason : DIData
    {
        private long ReasonIDField;

        public long ReasonID
        {
            get { return this.ReasonIDField; }
            set { RegisterChangedField("ReasonID"); this.ReasonIDField = value; }
        }

        private string NameField;

        public string Name
        {
            get { return this.NameField; }
            set { RegisterChangedField("Name"); this.NameField = value; }
        }

        private string DescriptionField;

        public string Description
        {
            get { return this.DescriptionField; }
            set { RegisterChangedField("Description"); this.DescriptionField = value; }
        }
    }
}
