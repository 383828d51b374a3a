/*
 * A data object whose setters record each property name through RegisterChangedField before
 * storing the value, so DIData's XML writing includes only the fields that were set; user fields
 * live in a separately created dictionary.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// One activity (a call, meeting or task) with its business partner and notes.
    /// </summary>
    public class Activity : DIData
    {
        /// <summary>
        /// Created empty on first read and then reused; DIData.WriteXml reads this property, so
        /// writing the object creates it too.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return this.LazyGetFields();
            }
        }

        private long ActivityCodeField;

        public long ActivityCode
        {
            get
            {
                return this.ActivityCodeField;
            }
            set
            {
                // Registering the name is what lets WriteXml write this field; an activity whose
                // code was never set, even to 0, leaves it out.
                this.RegisterChangedField("ActivityCode");
                this.ActivityCodeField = value;
            }
        }

        private string CardCodeField;

        public string CardCode
        {
            get
            {
                return this.CardCodeField;
            }
            set
            {
                this.RegisterChangedField("CardCode");
                this.CardCodeField = value;
            }
        }

        private string ActivityDateField;

        public string ActivityDate
        {
            get
            {
                return this.ActivityDateField;
            }
            set
            {
                this.RegisterChangedField("ActivityDate");
                this.ActivityDateField = value;
            }
        }

        private string NotesField;

        public string Notes
        {
            get
            {
                return this.NotesField;
            }
            set
            {
                this.RegisterChangedField("Notes");
                this.NotesField = value;
            }
        }
    }
}
