using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{   
    /// <summary>
    /// Fiscal · Additional Business Presence Code· IE Numbers
    /// </summary>
    [XmlRootAttribute(ElementName = "BusinessPlaceIENumbers")]
    public class BusinessPlaceIENumbers : List<BusinessPlaceIENumber>
    {   

    }
}
