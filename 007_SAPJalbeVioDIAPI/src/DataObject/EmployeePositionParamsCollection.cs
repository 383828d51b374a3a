/*
 * A List of EmployeePositionParams; XmlRoot names its root EmployeePositionParamsCollection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "EmployeePositionParamsCollection")]
    public class EmployeePositionParamsCollection : List<EmployeePositionParams>

    {
    }
}
