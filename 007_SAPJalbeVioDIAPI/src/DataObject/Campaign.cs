/*
 * Holds one campaign's scalar settings together with three nested lists of business partners,
 * items and partners. Each setter passes its property name to RegisterChangedField from DIData and
 * then stores the value, while getters return the stored field. Enum fields default to their 0
 * member, so a new campaign reads ctEmail, csOpen and tNO without any setter having run.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{   
    /// <summary>
    /// Campaign·Information
    /// </summary>
    public class Campaign : DIData
    {   
        #region CampaignTypeType enum
        /// <summary>
        /// Values 0 to 7 in order. Any other int cast to this type is accepted by the setter
        /// unchanged; for example, (CampaignTypeType)9 is stored as 9.
        /// </summary>
        public enum CampaignTypeType{
            ctEmail = 0,
            ctMail = 1,
            ctFax = 2,
            ctPhoneCall = 3,
            ctMeeting = 4,
            ctSMS = 5,
            ctWeb = 6,
            ctOthers = 7
        };
        #endregion

        #region StatusType enum
        /// <summary>
        /// csOpen is 0, so a campaign that was never given a status reads as open.
        /// </summary>
        public enum StatusType{
            csOpen = 0,
            csFinished = 1,
            csCanceled = 2
        };
        #endregion

        #region GeneratedByWizardType enum
        public enum GeneratedByWizardType{
            tNO = 0,
            tYES = 1
        };
        #endregion

        #region Fields
        private long CampaignNumberField;
        private string CampaignNameField;
        private CampaignTypeType CampaignTypeField;
        private string TargetGroupField;
        /// <summary>
        /// Owner is a long code, not a name, and defaults to 0.
        /// </summary>
        private long OwnerField;
        private StatusType StatusField;
        /// <summary>
        /// The start and finish dates are strings kept exactly as assigned; no parsing or ordering
        /// check happens here.
        /// </summary>
        private string StartDateField;
        private string FinishDateField;
        private string RemarksField;
        private GeneratedByWizardType GeneratedByWizardField;
        /// <summary>
        /// A long entry number that reads 0 until assigned.
        /// </summary>
        private long AttachementsEntryField;
        /// <summary>
        /// The three lists start as null, and the getter returns the field as it is, so a list must
        /// be assigned before items can be added.
        /// </summary>
        private CampaignBusinessPartners CampaignBusinessPartnersField;
        private CampaignItems CampaignItemsField;
        private CampaignPartners CampaignPartnersField;
        #endregion

        #region Properties
        /// <summary>
        /// Read-only, with no backing field here; each read returns LazyGetFields() from DIData.
        /// </summary>
        public UserFields UserFields { get { return LazyGetFields(); } }
        public long CampaignNumber
        {
            set { RegisterChangedField("CampaignNumber"); CampaignNumberField = value; }
            get { return CampaignNumberField; }
        }
        public string CampaignName
        {
            set { RegisterChangedField("CampaignName"); CampaignNameField = value; }
            get { return CampaignNameField; }
        }
        public CampaignTypeType CampaignType
        {
            set { RegisterChangedField("CampaignType"); CampaignTypeField = value; }
            get { return CampaignTypeField; }
        }
        public string TargetGroup
        {
            set { RegisterChangedField("TargetGroup"); TargetGroupField = value; }
            get { return TargetGroupField; }
        }
        public long Owner
        {
            set { RegisterChangedField("Owner"); OwnerField = value; }
            get { return OwnerField; }
        }
        public StatusType Status
        {
            set { RegisterChangedField("Status"); StatusField = value; }
            get { return StatusField; }
        }
        public string StartDate
        {
            set { RegisterChangedField("StartDate"); StartDateField = value; }
            get { return StartDateField; }
        }
        public string FinishDate
        {
            set { RegisterChangedField("FinishDate"); FinishDateField = value; }
            get { return FinishDateField; }
        }
        public string Remarks
        {
            set { RegisterChangedField("Remarks"); RemarksField = value; }
            get { return RemarksField; }
        }
        public GeneratedByWizardType GeneratedByWizard
        {
            set { RegisterChangedField("GeneratedByWizard"); GeneratedByWizardField = value; }
            get { return GeneratedByWizardField; }
        }
        public long AttachementsEntry
        {
            set { RegisterChangedField("AttachementsEntry"); AttachementsEntryField = value; }
            get { return AttachementsEntryField; }
        }
        /// <summary>
        /// Assigning a new list registers the name, but changing the contents of the existing list
        /// bypasses the setter and its RegisterChangedField call.
        /// </summary>
        public CampaignBusinessPartners CampaignBusinessPartners
        {
            set { RegisterChangedField("CampaignBusinessPartners"); CampaignBusinessPartnersField = value; }
            get { return CampaignBusinessPartnersField; }
        }
        public CampaignItems CampaignItems
        {
            set { RegisterChangedField("CampaignItems"); CampaignItemsField = value; }
            get { return CampaignItemsField; }
        }
        public CampaignPartners CampaignPartners
        {
            set { RegisterChangedField("CampaignPartners"); CampaignPartnersField = value; }
            get { return CampaignPartnersField; }
        }
        #endregion
    }
}
