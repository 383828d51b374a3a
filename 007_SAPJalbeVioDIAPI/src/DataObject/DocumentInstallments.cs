/*
 * A list of DocumentInstallment objects whose XML root element is DocumentInstallments.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "DocumentInstallments")]
    public class DocumentInstallments : List<DocumentInstallment>
    {
    }
}
