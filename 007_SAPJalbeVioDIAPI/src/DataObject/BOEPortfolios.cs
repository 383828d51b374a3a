/*
 * A List of BOEPortfolio; XmlRoot makes XmlSerializer use BOEPortfolios as the root element.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BOEPortfolios")]
    public class BOEPortfolios : System.Collections.Generic.List<BOEPortfolio>
    {
    }
}
