/*
 * Carries the campaign number and name as a change-tracked key object, and CampaignsParams
 * collects several of them under the XML root element CampaignsParams. Each setter records its
 * property name through RegisterChangedField before storing the value.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <remarks/>
    public class CampaignParams : DIData
    {
        /// <remarks/>
        private long CampaignNumberField;

        /// <remarks/>
        private string CampaignNameField;

       

        /// <remarks/>
        public long CampaignNumber
        {
            get
            {
                return this.CampaignNumberField;
            }
            set
            {
                this.RegisterChangedField("CampaignNumber");
                this.CampaignNumberField = value;
            }
        }

        /// <remarks/>
        public string CampaignName
        {
            get
            {
                return this.CampaignNameField;
            }
            set
            {
                this.RegisterChangedField("CampaignName");
                this.CampaignNameField = value;
            }
        }

        
    }

    /// <summary>
    /// XmlSerializer writes each list item as a CampaignParams element, the default name it takes
    /// from the item type.
    /// </summary>
    [XmlRoot(ElementName = "CampaignsParams")]
    public class CampaignsParams : List<CampaignParams>
    {
    }
}
