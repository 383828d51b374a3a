/*
 * Carries one query string; its setter reports the name Query to RegisterChangedField, inherited
 * from DIData, before storing the text unchecked.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;


    public class RecordsetParams : DIData
    {
        private string QueryField;

        public string Query
        {
            get
            {
                return this.QueryField;
            }
            set
            {
                this.RegisterChangedField("Query");
                this.QueryField = value;
            }
        }
    }
}
