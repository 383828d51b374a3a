/*
 * A List of BOEPortfolioParams that adds no members; XmlRoot names the serialized root
 * BOEPortfoliosParams.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute("BOEPortfoliosParams")]
    public class BOEPortfoliosParams : System.Collections.Generic.List<BOEPortfolioParams>
    {
    }
}
