/*
 * A List of BlobTableKeySegment used by BlobParams; XmlRoot sets the root element name
 * BlobTableKeySegments for XmlSerializer.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BlobTableKeySegments")]
    public class BlobTableKeySegments : System.Collections.Generic.List<BlobTableKeySegment>
    {
    }
}
