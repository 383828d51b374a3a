/*
 * A List of EmployeeTransferParams; XmlRoot names its root EmployeeTransfersParams.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "EmployeeTransfersParams")]
    public class EmployeeTransfersParams : List<EmployeeTransferParams>

    {
    }
}
