/*
 * A List of BOEDocumentTypeParams that adds no members; XmlRoot sets the serialized root element
 * name to BOEDocumentTypesParams.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BOEDocumentTypesParams")]
    public class BOEDocumentTypesParams : System.Collections.Generic.List<BOEDocumentTypeParams>
    {
    }
}
