/*
 * Holds two values, a long AbsEntry and a string PaymentBlockCode, in objects derived from DIData.
 * Each setter passes its property's name to the inherited RegisterChangedField and then stores the
 * value, and getters only read. PaymentBlock and PaymentBlockParams carry the same pair as
 * unrelated types, and only the second goes into the PaymentBlocksParams list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class PaymentBlock : DIData
    {



        private long AbsEntryField;

        private string PaymentBlockCodeField;

        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }

        public string PaymentBlockCode
        {
            get
            {
                return this.PaymentBlockCodeField;
            }
            set
            {
                RegisterChangedField("PaymentBlockCode");
                this.PaymentBlockCodeField = value;
            }
        }
    }

    public class PaymentBlockParams : DIData
    {



        private long AbsEntryField;

        private string PaymentBlockCodeField;

        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }

        public string PaymentBlockCode
        {
            get
            {
                return this.PaymentBlockCodeField;
            }
            set
            {
                RegisterChangedField("PaymentBlockCode");
                this.PaymentBlockCodeField = value;
            }
        }

    }

    /// <summary>
    /// XmlRoot gives the root element the name PaymentBlocksParams when XmlSerializer writes this
    /// list. The class adds no members, so items go in and come out through the List methods.
    /// </summary>
    [XmlRoot(ElementName = "PaymentBlocksParams")]
    public class PaymentBlocksParams : System.Collections.Generic.List<PaymentBlockParams>
    {

    }
}
