/*
 * A List of BPAccountReceivablePayble; its XmlRoot attribute makes XmlSerializer use
 * BPAccountReceivablePaybleCollection as the root element name.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BPAccountReceivablePaybleCollection")]
    public class BPAccountReceivablePaybleCollection : System.Collections.Generic.List<BPAccountReceivablePayble>
    {
    }
}
