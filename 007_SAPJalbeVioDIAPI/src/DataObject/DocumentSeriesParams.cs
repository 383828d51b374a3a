/*
 * Groups a document name, a sub type and a series number as settable parameters; each setter
 * reports its property name to RegisterChangedField before storing.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    public class DocumentSeriesParams : DIData
    {
        /// <summary>
        /// Document and DocumentSubType are free strings with no validation, starting null, and
        /// Series starts at 0, so an untouched instance reads null, null and 0.
        /// </summary>
        private string DocumentField;
        private string DocumentSubTypeField;
        private long SeriesField;

        public string Document
        {
            get
            {
                return this.DocumentField;
            }
            set
            {
                this.RegisterChangedField("Document");
                this.DocumentField = value;
            }
        }

        public string DocumentSubType
        {
            get
            {
                return this.DocumentSubTypeField;
            }
            set
            {
                this.RegisterChangedField("DocumentSubType");
                this.DocumentSubTypeField = value;
            }
        }

        public long Series
        {
            get
            {
                return this.SeriesField;
            }
            set
            {
                this.RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }
    }
}
