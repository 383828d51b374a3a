/*
 * Identifies a cockpit by AbsEntry and cockpit type, and each is registered through
 * RegisterChangedField before being stored. CockpitsParams lists these objects under the XML root
 * CockpitsParams. The nested CockpitTypeType is distinct from Cockpit.CockpitTypeType, so values
 * move between the two only by cast.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <remarks/>
    public class CockpitParams : DIData
    {
        /// <remarks/>
        private long AbsEntryField;

        /// <remarks/>
        private CockpitTypeType CockpitTypeField;

      
        /// <remarks/>
        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                this.RegisterChangedField("AbsEntry");
                // Like every setter here, this registers the change before the field is written.
                this.AbsEntryField = value;
            }
        }

        /// <remarks/>
        public CockpitTypeType CockpitType
        {
            get
            {
                return this.CockpitTypeField;
            }
            set
            {
                this.RegisterChangedField("CockpitType");
                this.CockpitTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum CockpitTypeType
        {

            /// <remarks/>
            cptt_UserCockpit,

            /// <remarks/>
            cptt_TemplateCockpit,
        }
    }

    /// <summary>
    /// XmlSerializer writes the items as CockpitParams elements inside the CockpitsParams root.
    /// </summary>
    [XmlRoot(ElementName = "CockpitsParams")]
    public class CockpitsParams : List<CockpitParams>
    {
    }
}
