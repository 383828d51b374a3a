/*
 * Carries only AbsEntry and WebSiteName, with the same names and types TaxWebSite uses for those
 * values. Each setter registers the property name before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TaxWebSiteParams : DIData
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
        
    }
}
