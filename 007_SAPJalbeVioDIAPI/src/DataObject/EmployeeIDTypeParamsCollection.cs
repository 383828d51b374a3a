/*
 * A List of EmployeeIDTypeParams; XmlRoot names its root EmployeeIDTypeParamsCollection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "EmployeeIDTypeParamsCollection")]
    public class EmployeeIDTypeParamsCollection : List<EmployeeIDTypeParams>

    {
    }
}
