/*
 * List of FAAccountDeterminationParams serialized by XmlSerializer under the
 * FAAccountDeterminationParamsCollection root element; no members are added.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "FAAccountDeterminationParamsCollection")]
    public class FAAccountDeterminationParamsCollection : List<FAAccountDeterminationParams>
    {
    }
}
