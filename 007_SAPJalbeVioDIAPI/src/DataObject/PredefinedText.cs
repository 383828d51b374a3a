/*
 * Holds a predefined text record with a numeric Numerator, a TextCode and the Text itself. Each
 * setter reports its property name to the inherited RegisterChangedField before storing the value.
 * Nothing is validated, so null or empty strings are kept as given. Unlike several sibling classes
 * it exposes no UserFields.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class PredefinedText : DIData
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

        private string TextField;

        public string Text
        {
            get
            {
                return this.TextField;
            }
            set
            {
                RegisterChangedField("Text");
                this.TextField = value;
            }
        }

    }
}
