/*
 * A List of EmployeeStatusParams; XmlRoot names its root EmployeeStatusParamsCollection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "EmployeeStatusParamsCollection")]
    public class EmployeeStatusParamsCollection : List<EmployeeStatusParams>

    {
    }
}
