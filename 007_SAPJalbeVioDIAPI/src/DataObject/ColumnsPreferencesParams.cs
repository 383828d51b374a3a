/*
 * Selects column preferences by User and FormID, and each setter registers its property name
 * before storing the value. Unlike the other parameter classes here, it has no list wrapper, so
 * XmlSerializer gives it the default root name ColumnsPreferencesParams taken from the class.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <remarks/>
    public class ColumnsPreferencesParams : DIData
    {
        /// <remarks/>
        private long UserField;

        /// <remarks/>
        private string FormIDField;



        /// <remarks/>
        public long User
        {
            get
            {
                return this.UserField;
            }
            set
            {
                this.RegisterChangedField("User");
                this.UserField = value;
            }
        }

        /// <remarks/>
        public string FormID
        {
            get
            {
                return this.FormIDField;
            }
            set
            {
                this.RegisterChangedField("FormID");
                this.FormIDField = value;
            }
        }
    }
}
