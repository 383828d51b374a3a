/*
 * A List of EmployeeRoleSetupParams; XmlRoot names its root EmployeeRoleSetupParamsCollection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "EmployeeRoleSetupParamsCollection")]
    public class EmployeeRoleSetupParamsCollection : List<EmployeeRoleSetupParams>

    {
    }
}
