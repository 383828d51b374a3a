/*
 * Holds one campaign item row as a change-tracked data object for XML exchange, and the
 * CampaignItems list wraps many of them under the root element CampaignItems. Each setter calls
 * the inherited RegisterChangedField with the property's own name before storing the value. Only
 * assignments made through properties are recorded, so the backing fields start at their defaults
 * without any registration. UserFields has only a getter, which delegates to LazyGetFields.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CampaignItem : DIData
    {
        /// <remarks/>
        private long CampaignNumberField;

        private long CampaignLineNumberField;

        private string ItemCodeField;

        private string ItemNameField;

        /// <summary>
        /// An unset item type reads as citItems, because that is the enum member with value 0.
        /// </summary>
        private ItemTypeType ItemTypeField;

        private string ItemGroupField;    

        /// <remarks/>
        [XmlElement(ElementName = "UserFields")]
        public UserFields UserFields
        {
            // There is no setter, so callers cannot replace the returned object through this
            // property, and no change is registered for it here.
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
                // The literal must stay equal to the property name. Registration runs before the
                // assignment, and it runs even when the new value equals the old one, because
                // nothing compares them first.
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
        public string ItemCode
        {
            get
            {
                return this.ItemCodeField;
            }
            set
            {
                this.RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }

        /// <remarks/>
        public string ItemName
        {
            get
            {
                return this.ItemNameField;
            }
            set
            {
                this.RegisterChangedField("ItemName");
                this.ItemNameField = value;
            }
        }

        /// <remarks/>
        public ItemTypeType ItemType
        {
            get
            {
                return this.ItemTypeField;
            }
            set
            {
                this.RegisterChangedField("ItemType");
                this.ItemTypeField = value;
            }
        }

        /// <remarks/>
        public string ItemGroup
        {
            get
            {
                return this.ItemGroupField;
            }
            set
            {
                this.RegisterChangedField("ItemGroup");
                this.ItemGroupField = value;
            }
        }   

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum ItemTypeType
        {
            /// <summary>
            /// XmlSerializer writes the text of each member name for this enum, so renaming a
            /// member changes the XML.
            /// </summary>
            citItems,
            /// <remarks/>
            citLabel,

            /// <remarks/>
            citTravel,
        }

        
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "CampaignItems")]
    public class CampaignItems:List<CampaignItem>
    {
    }
}
