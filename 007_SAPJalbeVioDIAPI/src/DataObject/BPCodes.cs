/*
 * A List of BPCode; XmlRoot makes XmlSerializer name the root element BPCodes.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BPCodes")]
    public class BPCodes : System.Collections.Generic.List<BPCode>
    {
    }
}
