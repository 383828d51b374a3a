/*
 * List of ExternalReconciliationParams that XmlSerializer writes under the
 * ExternalReconciliationsParamsCollection root element; no members are added.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ExternalReconciliationsParamsCollection")]
    public class ExternalReconciliationsParamsCollection : List<ExternalReconciliationParams>
    {
    }
}
