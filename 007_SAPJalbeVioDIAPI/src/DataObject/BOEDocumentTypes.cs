/*
 * A List of BOEDocumentType; its XmlRoot attribute makes XmlSerializer name the root element
 * BOEDocumentTypes.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BOEDocumentTypes")]
    public class BOEDocumentTypes : System.Collections.Generic.List<BOEDocumentType>
    {
    }
}
