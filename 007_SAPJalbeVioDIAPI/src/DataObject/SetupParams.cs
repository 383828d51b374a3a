/*
 * Declares two change-tracking data objects and one list type. PartnersSetupParams holds an ID, a
 * name, a relationship number and two text values; PathAdmin holds four folder paths and a print
 * identifier. As with the other DIData types, each setter calls RegisterChangedField with the
 * property's name before storing the value. Nothing validates the values, so a path is stored
 * without any check that the folder exists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// A fresh instance has PartnerID and DefaultRelationship at 0 and its strings null. A setter
    /// given that same 0 still registers, since no comparison with the stored value is made.
    /// </summary>
    public class PartnersSetupParams : DIData
    {



        private long PartnerIDField;

        private string NameField;

        private long DefaultRelationshipField;

        private string RelatedBPField;

        private string DetailsField;

        public long PartnerID
        {
            get
            {
                return this.PartnerIDField;
            }
            set
            {
                RegisterChangedField("PartnerID");
                this.PartnerIDField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        public long DefaultRelationship
        {
            get
            {
                return this.DefaultRelationshipField;
            }
            set
            {
                RegisterChangedField("DefaultRelationship");
                this.DefaultRelationshipField = value;
            }
        }

        public string RelatedBP
        {
            get
            {
                return this.RelatedBPField;
            }
            set
            {
                RegisterChangedField("RelatedBP");
                this.RelatedBPField = value;
            }
        }

        public string Details
        {
            get
            {
                return this.DetailsField;
            }
            set
            {
                RegisterChangedField("Details");
                this.DetailsField = value;
            }
        }

    }

    /// <summary>
    /// When XmlSerializer writes this list, the root element is named PartnersSetupsParams, while
    /// each item keeps the singular PartnersSetupParams type.
    /// </summary>
    [XmlRoot(ElementName = "PartnersSetupsParams")]
    public class PartnersSetupsParams : System.Collections.Generic.List<PartnersSetupParams>
    {

    }

    /// <summary>
    /// PathAdmin has no list type in this file and holds only strings, all null until set. Its
    /// paths are kept as raw text, so separators and trailing slashes stay exactly as given.
    /// </summary>
    public class PathAdmin : DIData
    {



        private string WordTemplateFolderPathField;

        private string PicturesFolderPathField;

        private string AttachmentsFolderPathField;

        private string ExtensionsFolderPathField;

        /// <summary>
        /// PrintId is a string like the paths, not a number, so it is stored and returned
        /// unchanged, with no parsing.
        /// </summary>
        private string PrintIdField;

        public string WordTemplateFolderPath
        {
            get
            {
                return this.WordTemplateFolderPathField;
            }
            set
            {
                RegisterChangedField("WordTemplateFolderPath");
                this.WordTemplateFolderPathField = value;
            }
        }

        public string PicturesFolderPath
        {
            get
            {
                return this.PicturesFolderPathField;
            }
            set
            {
                RegisterChangedField("PicturesFolderPath");
                this.PicturesFolderPathField = value;
            }
        }

        public string AttachmentsFolderPath
        {
            get
            {
                return this.AttachmentsFolderPathField;
            }
            set
            {
                RegisterChangedField("AttachmentsFolderPath");
                this.AttachmentsFolderPathField = value;
            }
        }

        public string ExtensionsFolderPath
        {
            get
            {
                return this.ExtensionsFolderPathField;
            }
            set
            {
                RegisterChangedField("ExtensionsFolderPath");
                this.ExtensionsFolderPathField = value;
            }
        }

        public string PrintId
        {
            get
            {
                return this.PrintIdField;
            }
            set
            {
                RegisterChangedField("PrintId");
                this.PrintIdField = value;
            }
        }
    }
}
