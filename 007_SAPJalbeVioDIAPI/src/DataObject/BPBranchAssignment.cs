/*
 * Although it is named as a single assignment, this is a List of BPBranchAssignmentItem; XmlRoot
 * sets the root element name BPBranchAssignment.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BPBranchAssignment")]
    public class BPBranchAssignment : System.Collections.Generic.List<BPBranchAssignmentItem>
    {
    }
}
