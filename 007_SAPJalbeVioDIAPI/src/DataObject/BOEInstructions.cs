/*
 * A List of BOEInstruction with no added members; XmlRoot makes XmlSerializer use BOEInstructions
 * as the root element.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BOEInstructions")]
    public class BOEInstructions : System.Collections.Generic.List<BOEInstruction>
    {
    }
}
