/*
 * Declares the same Document, DocumentSubType and Series properties as DocumentSeriesParams plus a
 * User number. It inherits from DIData directly rather than from that class, so a change to one
 * class is not seen by the other.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    public class DocumentSeriesUserParams : DIData
    {
        private string DocumentField;
        private string DocumentSubTypeField;
        private long SeriesField;
        private long UserField;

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

        /// <summary>
        /// A long defaulting to 0; as with the other properties, setting it registers "User" even
        /// when the value is unchanged.
        /// </summary>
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
    }
}
