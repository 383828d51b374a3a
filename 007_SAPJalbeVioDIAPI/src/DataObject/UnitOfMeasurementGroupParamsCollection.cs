using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// UnitOfMeasurementGroupParams list
    /// </summary>
    [XmlRoot(ElementName = "UnitOfMeasurementGroupParamsCollection")]
    public class UnitOfMeasurementGroupParamsCollection : List<UnitOfMeasurementGroupParams>
    {
    }
}
