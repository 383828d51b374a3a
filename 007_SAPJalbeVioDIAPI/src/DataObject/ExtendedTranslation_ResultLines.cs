/*
 * List of ExtendedTranslation_ResultLine that XmlSerializer writes with
 * ExtendedTranslation_ResultLines as the root element name; no members are added.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ExtendedTranslation_ResultLines")]
    public class ExtendedTranslation_ResultLines : List<ExtendedTranslation_ResultLine>
    {
    }

}
