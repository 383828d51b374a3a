/*
 * Describes one partner row of a campaign, linked by campaign number and line number and carrying
 * RelatedBP text and details, with a CampaignPartners list wrapper for XML. Every setter first
 * records its property name through RegisterChangedField and then stores the value. The fields are
 * untouched until a setter runs, so on a new instance the numeric members read as 0 and the
 * strings as null. UserFields is read-only and delegates to LazyGetFields.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <remarks/>
    public class CampaignPartner : DIData
    {
        /// <remarks/>
        private long CampaignNumberField;

        /// <remarks/>
        private long CampaignLineNumberField;

        /// <remarks/>
        private long PartnerIDField;

        /// <remarks/>
        private long RelationshipCodeField;

        /// <remarks/>
        private string RelatedBPField;

        /// <remarks/>
        private string DetailsField;

        /// <remarks/>
        [XmlElement(ElementName = "UserFields")]
        public UserFields UserFields
        {
            // Each read returns whatever LazyGetFields returns, because this class has no backing
            // field for it.
            get { return this.LazyGetFields(); }
        }

        /// <remarks/>
        public long CampaignNumber
        {
            get
            {
                return this.CampaignNumberField;
            }
            set
            {
                // Setting CampaignNumber to the value it already holds still registers it as
                // changed, because no comparison happens before the call.
                this.RegisterChangedField("CampaignNumber");
                this.CampaignNumberField = value;
            }
        }

        /// <remarks/>
        public long CampaignLineNumber
        {
            get
            {
                return this.CampaignLineNumberField;
            }
            set
            {
                this.RegisterChangedField("CampaignLineNumber");
                this.CampaignLineNumberField = value;
            }
        }

        /// <remarks/>
        public long PartnerID
        {
            get
            {
                return this.PartnerIDField;
            }
            set
            {
                // XmlSerializer assigns through this setter when it deserializes, so each
                // PartnerID element in the input is registered as changed too.
                this.RegisterChangedField("PartnerID");
                this.PartnerIDField = value;
            }
        }

        /// <remarks/>
        public long RelationshipCode
        {
            get
            {
                return this.RelationshipCodeField;
            }
            set
            {
                this.RegisterChangedField("RelationshipCode");
                this.RelationshipCodeField = value;
            }
        }

        /// <remarks/>
        public string RelatedBP
        {
            get
            {
                return this.RelatedBPField;
            }
            set
            {
                this.RegisterChangedField("RelatedBP");
                this.RelatedBPField = value;
            }
        }

        /// <remarks/>
        public string Details
        {
            get
            {
                return this.DetailsField;
            }
            set
            {
                this.RegisterChangedField("Details");
                this.DetailsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "CampaignPartners")]
    public class CampaignPartners : List<CampaignPartner>
    {
    }
}
