/*
 * Holds a segment's numerator, name and size; as in the other data objects, each setter reports
 * its property name to RegisterChangedField and then stores the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// One segment of an extended chart of accounts.
    /// </summary>
    public class AccountSegmentation : DIData
    {
        /// <summary>
        /// Numerator is the key that AccountSegmentationParams carries on its own.
        /// </summary>
        private long NumeratorField;

        public long Numerator
        {
            get
            {
                return this.NumeratorField;
            }
            set
            {
                this.RegisterChangedField("Numerator");
                this.NumeratorField = value;
            }
        }

        private string NameField;

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        private long SizeField;

        public long Size
        {
            get
            {
                return this.SizeField;
            }
            set
            {
                // A getter never reports; only assigning a property marks it, so a value left at
                // its default of 0 or null is not registered.
                this.RegisterChangedField("Size");
                this.SizeField = value;
            }
        }
    }
}
