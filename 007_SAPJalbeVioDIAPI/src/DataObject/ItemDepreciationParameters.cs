/*
 * Typed list of ItemDepreciationParameter objects; XmlSerializer uses ItemDepreciationParameters
 * as the root element name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ItemDepreciationParameters")]
    public class ItemDepreciationParameters : List<ItemDepreciationParameter>
    {
    }
}
