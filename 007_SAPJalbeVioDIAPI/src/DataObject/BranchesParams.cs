/*
 * A list of BranchParams serialized under the XML root element BranchesParams.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("BranchesParams")]
    public class BranchesParams : System.Collections.Generic.List<BranchParams>
    {
    }
}
