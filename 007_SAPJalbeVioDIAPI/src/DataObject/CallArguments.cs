using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{   
    /// <summary>
    /// CallMessage·Parameters
    /// </summary>
    [XmlRootAttribute(ElementName = "CallArguments")]
    public class CallArguments : List<CallArgument>
    {   

    }
}
