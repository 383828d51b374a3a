/*
 * List of FeatureStatus whose XmlRoot attribute names the serialized root element
 * FeatureStatusCollection; no members are added.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    using System.Collections.Generic;

    [XmlRoot(ElementName = "FeatureStatusCollection")]
    public class FeatureStatusCollection : List<FeatureStatus>
    {
    }
}
