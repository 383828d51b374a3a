/*
 * A list of DocumentPackage objects whose XML root is named DocumentPackages.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [XmlRootAttribute("DocumentPackages")]
    public class DocumentPackages : List<DocumentPackage>
    {
    }
}
