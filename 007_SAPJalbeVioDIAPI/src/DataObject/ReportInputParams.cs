/*
 * Carries a single ReportLayoutMenuID string; assigning it first passes the name
 * ReportLayoutMenuID to the inherited RegisterChangedField, then stores the value unchanged.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;


    public class ReportInputParams : DIData
    {
        private string ReportLayoutMenuIDField;

        public string ReportLayoutMenuID
        {
            get
            {
                return this.ReportLayoutMenuIDField;
            }
            set
            {
                this.RegisterChangedField("ReportLayoutMenuID");
                this.ReportLayoutMenuIDField = value;
            }
        }
    }
}
