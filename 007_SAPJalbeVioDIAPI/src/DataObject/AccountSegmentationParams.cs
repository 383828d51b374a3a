/*
 * Carries only the Numerator key of AccountSegmentation, reported to RegisterChangedField on
 * assignment like the full object's fields.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// The account segment key.
    /// </summary>
    public class AccountSegmentationParams : DIData
    {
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
    }
}
