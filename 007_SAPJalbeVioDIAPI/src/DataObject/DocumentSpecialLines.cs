/*
 * A list of DocumentSpecialLine entries; XmlRootAttribute names the serialized root
 * DocumentSpecialLines.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [XmlRootAttribute("DocumentSpecialLines")]
    public class DocumentSpecialLines : List<DocumentSpecialLine>
    {
    }
}
