/*
 * Holds one tax web site record: a long AbsEntry plus name, URL and description strings. Each
 * value is written through a setter that first passes the property name to RegisterChangedField.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TaxWebSite : DIData
    {
        private long AbsEntryField;

        public long AbsEntry
        {
            get { return this.AbsEntryField; }
            set { RegisterChangedField("AbsEntry"); this.AbsEntryField = value; }
        }

        private string WebSiteNameField;

        public string WebSiteName
        {
            get { return this.WebSiteNameField; }
            set { RegisterChangedField("WebSiteName"); this.WebSiteNameField = value; }
        }

        /// <summary>
        /// Stored as a plain string; nothing here checks that it parses as a URI.
        /// </summary>
        private string WebSiteURLField;

        public string WebSiteURL
        {
            get { return this.WebSiteURLField; }
            set { RegisterChangedField("WebSiteURL"); this.WebSiteURLField = value; }
        }

        private string DescriptionField;

        public string Description
        {
            get { return this.DescriptionField; }
            set { RegisterChangedField("Description"); this.DescriptionField = value; }
        }
    }
}
