/*
 * Carries the Numerator and TextCode of a predefined text without the Text body. Each setter calls
 * RegisterChangedField with its property name and then stores the value. An unset Numerator reads
 * as 0 and an unset TextCode as null.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class PredefinedTextParams : DIData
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
                RegisterChangedField("Numerator");
                this.NumeratorField = value;
            }
        }

        private string TextCodeField;

        public string TextCode
        {
            get
            {
                return this.TextCodeField;
            }
            set
            {
                RegisterChangedField("TextCode");
                this.TextCodeField = value;
            }
        }

    }
}
