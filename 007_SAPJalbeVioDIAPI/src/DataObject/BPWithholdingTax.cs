/*
 * Associates one withholding-tax code with a business partner code. Each setter registers its
 * property name with the DIData base before writing, and UserFields calls LazyGetFields on every
 * read.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPWithholdingTax : DIData
    {
        private string WTCodeField;
        private string BPCodeField;

        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        public string WTCode
        {
            get
            {
                return WTCodeField;
            }
            set
            {
                RegisterChangedField("WTCode");
                WTCodeField = value;
            }
        }

        public string BPCode
        {
            get
            {
                return BPCodeField;
            }
            set
            {
                RegisterChangedField("BPCode");
                BPCodeField = value;
            }
        }
    }
}
