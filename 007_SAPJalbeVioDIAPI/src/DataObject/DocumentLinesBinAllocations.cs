/*
 * A list of DocumentLinesBinAllocation entries; XmlRootAttribute names its root element
 * DocumentLinesBinAllocations.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [XmlRootAttribute("DocumentLinesBinAllocations")]
    public class DocumentLinesBinAllocations : List<DocumentLinesBinAllocation>
    {
    }
}
