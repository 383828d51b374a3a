/*
 * A List of EmployeeTransferDetail; XmlRoot names its root EmployeeTransferDetails.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "EmployeeTransferDetails")]
    public class EmployeeTransferDetails : List<EmployeeTransferDetail>

    {
    }
}
