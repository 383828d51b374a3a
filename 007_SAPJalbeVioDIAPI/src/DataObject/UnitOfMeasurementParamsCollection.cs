using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// UnitOfMeasurementParams list
    /// </summary>
    [XmlRoot(ElementName = "UnitOfMeasurementParamsCollection")]
    public class UnitOfMeasurementParamsCollection : List<UnitOfMeasurementParams>
    {
    }
}
