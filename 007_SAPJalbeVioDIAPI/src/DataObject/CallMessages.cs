using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{   
    /// <summary>
    /// CallMessages
    /// </summary>
    [XmlRootAttribute(ElementName = "CallMessages")]
    public class CallMessages : List<CallMessage>
    {   

    }
}
