/*
 * Typed list of DepositParams, serialized to XML under the DepositsParams root element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "DepositsParams")]
    public class DepositsParams : List<DepositParams>
    {
    }
}
