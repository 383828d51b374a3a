/*
 * Typed list of ItemDistributionRule objects, serialized by XmlSerializer under an
 * ItemDistributionRules root element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ItemDistributionRules")]
    public class ItemDistributionRules : List<ItemDistributionRule>
    {
    }
}
