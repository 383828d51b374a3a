/*
 * Typed list of EnhancedDiscountGroupParams that XmlSerializer writes under the root element
 * EnhancedDiscountGroupCollectionParams; it adds no members of its own.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "EnhancedDiscountGroupCollectionParams")]
    public class EnhancedDiscountGroupCollectionParams : List<EnhancedDiscountGroupParams>
    {
    }

}
