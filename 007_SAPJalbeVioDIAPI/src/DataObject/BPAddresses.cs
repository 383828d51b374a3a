/*
 * A List of BPAddress; XmlRoot makes XmlSerializer name the root element BPAddresses.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BPAddresses")]
    public class BPAddresses : System.Collections.Generic.List<BPAddress>
    {
    }
}
