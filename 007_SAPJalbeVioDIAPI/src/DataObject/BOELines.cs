/*
 * A List of BOELine; XmlRoot makes XmlSerializer name its root element BOELines.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BOELines")]
    public class BOELines : System.Collections.Generic.List<BOELine>
    {
    }
}
