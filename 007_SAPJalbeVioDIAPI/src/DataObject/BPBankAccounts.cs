/*
 * A List of BPBankAccount; XmlRoot sets BPBankAccounts as the serialized root element.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BPBankAccounts")]
    public class BPBankAccounts : System.Collections.Generic.List<BPBankAccount>
    {
    }
}
