using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Depreciation Level Collection Object.
    /// </summary>
    [XmlRoot(ElementName = "DepreciationLevelCollection")]
    public class DepreciationLevelCollection : List<DepreciationLevel>
    {
    }
}
