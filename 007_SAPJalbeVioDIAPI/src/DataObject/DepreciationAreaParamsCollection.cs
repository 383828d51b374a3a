using System.Collections.Generic;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Depreciation Area Params Collection Object.
    /// </summary>
    [XmlRoot(ElementName = "DepreciationAreaParamsCollection")]
    public class DepreciationAreaParamsCollection : List<DepreciationAreaParams>
    {
    }
}
