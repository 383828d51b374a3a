/*
 * Links one payment method code to a business partner, together with a row number, as a DIData
 * object. Each setter calls RegisterChangedField with the property name before it stores the
 * value. UserFields is fetched through the inherited LazyGetFields on every read.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPPaymentMethod : DIData
    {
        private string PaymentMethodCodeField;
        /// <summary>
        /// RowNumber is a long that starts at 0. Nothing here assigns or renumbers it, so callers
        /// must supply it.
        /// </summary>
        private long RowNumberField;
        private string BPCodeField;

        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        public string PaymentMethodCode
        {
            get
            {
                return PaymentMethodCodeField;
            }
            set
            {
                RegisterChangedField("PaymentMethodCode");
                PaymentMethodCodeField = value;
            }
        }

        public long RowNumber
        {
            get
            {
                return RowNumberField;
            }
            set
            {
                RegisterChangedField("RowNumber");
                RowNumberField = value;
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
