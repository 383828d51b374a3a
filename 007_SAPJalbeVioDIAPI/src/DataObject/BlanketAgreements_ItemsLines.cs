/*
 * A List of BlanketAgreements_ItemsLine; XmlRoot makes XmlSerializer use
 * BlanketAgreements_ItemsLines as the root element.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BlanketAgreements_ItemsLines")]
    public class BlanketAgreements_ItemsLines : System.Collections.Generic.List<BlanketAgreements_ItemsLine>
    {
    }
}
