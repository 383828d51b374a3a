/*
 * Names the XML root element ActivityInstancesParams for a plain list of ActivityInstanceParams
 * items, adding no members.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute("ActivityInstancesParams")]
    public class ActivityInstancesParams : System.Collections.Generic.List<SAP.JalbeVio.DIAPI.DataObject.ActivityInstanceParams>
    {
    }
}
