/*
 * A list of DocumentLine items, rooted as DocumentLines by XmlRootAttribute when serialized.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [XmlRootAttribute("DocumentLines")]
    public class DocumentLines : List<DocumentLine>
    {
    }
}
