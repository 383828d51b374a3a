/*
 * A List of BOEInstructionParams; its XmlRoot attribute names the serialized root element
 * BOEInstructionsParams.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BOEInstructionsParams")]
    public class BOEInstructionsParams : System.Collections.Generic.List<BOEInstructionParams>
    {
    }
}
