/*
 * A list of DocumentPackageItem objects, with DocumentPackageItems as the XML root element name.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [XmlRootAttribute("DocumentPackageItems")]
    public class DocumentPackageItems : List<DocumentPackageItem>
    {
    }
}
