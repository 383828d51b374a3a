/*
 * Holds a partner setup entry: a name, a default relationship key, a related business partner
 * string and details. Every setter registers its property name, then stores the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class PartnersSetup : DIData
    {
        private string NameField;
        /// <summary>
        /// DefaultRelationship is a long starting at 0 and RelatedBP is a string starting null;
        /// nothing here links the two.
        /// </summary>
        private long DefaultRelationshipField;
        private string RelatedBPField;
        private string DetailsField;

        public string Name
        {
            get {
                return this.NameField;
            }
            set {
                RegisterChangedField("Name");
                this.NameField = value;
            }
        }
        public long DefaultRelationship
        {
            get {
                return this.DefaultRelationshipField;
            }
            set {
                RegisterChangedField("DefaultRelationship");
                this.DefaultRelationshipField = value;
            }
        }
        public string RelatedBP
        {
            get {
                return this.RelatedBPField;
            }
            set {
                RegisterChangedField("RelatedBP");
                this.RelatedBPField = value;
            }
        }
        public string Details
        {
            get {
                return this.DetailsField;
            }
            set {
                RegisterChangedField("Details");
                this.DetailsField = value;
            }
        }
    }
}
