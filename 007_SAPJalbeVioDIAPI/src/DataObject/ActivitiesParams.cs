/*
 * A list of ActivityParams, serialized as XML under root ActivitiesParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName="ActivitiesParams")]
    public class ActivitiesParams : List<ActivityParams>
    {
    }
}
