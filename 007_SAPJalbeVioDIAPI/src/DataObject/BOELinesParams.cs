/*
 * A List of BOELineParams; XmlRoot sets the serialized root name to BOELinesParams.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BOELinesParams")]
    public class BOELinesParams : System.Collections.Generic.List<BOELineParams>
    {
    }
}
