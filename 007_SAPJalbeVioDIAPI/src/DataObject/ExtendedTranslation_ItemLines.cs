/*
 * List of ExtendedTranslation_ItemLine that XmlSerializer writes with
 * ExtendedTranslation_ItemLines as the root element name; no members are added.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ExtendedTranslation_ItemLines")]
    public class ExtendedTranslation_ItemLines : List<ExtendedTranslation_ItemLine>
    {
    }

}
