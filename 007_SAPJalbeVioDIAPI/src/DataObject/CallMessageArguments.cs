using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{   
    /// <summary>
    /// CallMessage arguments
    /// </summary>
    [XmlRootAttribute(ElementName = "CallMessageArguments")]
    public class CallMessageArguments : List<CallMessageArgument>
    {   

    }
}
