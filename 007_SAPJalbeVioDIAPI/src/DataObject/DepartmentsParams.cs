using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Departments Params Object.
    /// </summary>
    [XmlRoot(ElementName = "DepartmentsParams")]
    public class DepartmentsParams : List<DepartmentParams>
    {
    }
}
