/*
 * Records one payment date for a business partner, both kept as strings. Each setter registers its
 * property name with DIData before storing, and UserFields is read through the inherited
 * LazyGetFields.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPPaymentDate : DIData
    {
        /// <summary>
        /// The date is held as a string, so no parsing or format check happens when it is assigned.
        /// </summary>
        private string PaymentDateField;
        private string BPCodeField;

        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        public string PaymentDate
        {
            get
            {
                return PaymentDateField;
            }
            set
            {
                RegisterChangedField("PaymentDate");
                PaymentDateField = value;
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
