using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{   
    /// <summary>
    /// BusinessPartnerPropertyParams list
    /// </summary>
    [XmlRootAttribute(ElementName = "BusinessPartnerPropertiesParams")]
    public class BusinessPartnerPropertiesParams : List<BusinessPartnerPropertyParams>
    {   

    }
}
