/*
 * A list of CampaignBusinessPartner; the attribute sets its XML root element name when it is
 * serialized.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRootAttribute(ElementName = "CampaignBusinessPartners")]
    public class CampaignBusinessPartners : List<CampaignBusinessPartner>
    {
        
    }
}
