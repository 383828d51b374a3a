/*
 * Pairs a BPCode with an AccountCode and tags the pair with one of thirteen account kinds from the
 * nested enum. Each setter calls the inherited RegisterChangedField with its property name before
 * writing the backing field.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPAccountReceivablePayble : DIData
    {
        /// <summary>
        /// Defaults to bpat_General, the zero member, so an unset type reads as general.
        /// </summary>
        private AccountTypeType AccountTypeField;

        private string AccountCodeField;

        private string BPCodeField;

        public AccountTypeType AccountType
        {
            get
            {
                return AccountTypeField;
            }
            set
            {
                RegisterChangedField("AccountType");
                AccountTypeField = value;
            }
        }

        public string AccountCode
        {
            get
            {
                return AccountCodeField;
            }
            set
            {
                RegisterChangedField("AccountCode");
                AccountCodeField = value;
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

        /// <summary>
        /// The values are implicit, from bpat_General = 0 to bpat_Foreign = 12. XmlSerializer
        /// writes the member name, so renaming a member changes the serialized output, and
        /// inserting one shifts every later number.
        /// </summary>
        public enum AccountTypeType
        {
            bpat_General,

            bpat_DownPayment,

            bpat_AssetsAccount,

            bpat_Receivable,

            bpat_Payable,

            bpat_OnCollection,

            bpat_Presentation,

            bpat_AssetsPayable,

            bpat_Discounted,

            bpat_Unpaid,

            bpat_OpenDebts,

            bpat_Domestic,

            bpat_Foreign,
        }
    }
}
