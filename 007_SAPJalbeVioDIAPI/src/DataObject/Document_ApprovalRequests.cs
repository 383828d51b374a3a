/*
 * A list of Document_ApprovalRequest items; XmlRootAttribute gives its serialized root the name
 * Document_ApprovalRequests.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [XmlRootAttribute("Document_ApprovalRequests")]
    public class Document_ApprovalRequests : List<Document_ApprovalRequest>
    {
    }
}
