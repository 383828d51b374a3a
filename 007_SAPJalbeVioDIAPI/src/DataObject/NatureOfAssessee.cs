/*
 * Holds a NatureOfAssessee record with an assessee type, and a parameters class with only the key
 * and text fields, plus a list of those parameter objects. Setters register their property name
 * before storing the value.
 */
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class NatureOfAssessee : DIData
    {
        /// <summary>
        /// AbsEntry is a long starting at 0, and Code and Description start null.
        /// </summary>
        private long AbsEntryField;
        private string CodeField;
        private string DescriptionField;

        /// <summary>
        /// atCompany is member 0, so AssesseeType reads atCompany on a new object before any
        /// assignment.
        /// </summary>
        public enum AssesseeTypeType
        {
            atCompany,
            atOthers
        }

        private NatureOfAssessee.AssesseeTypeType AssesseeTypeField;

        public long AbsEntry
        {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        public string Code
        {
            get {
                return this.CodeField;
            }
            set {
                RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        public string Description
        {
            get {
                return this.DescriptionField;
            }
            set {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        public NatureOfAssessee.AssesseeTypeType AssesseeType
        {
            get {
                return this.AssesseeTypeField;
            }
            set {
                RegisterChangedField("AssesseeType");
                this.AssesseeTypeField = value;
            }
        }
    }

    /// <summary>
    /// Carries AbsEntry, Code and Description but no AssesseeType, so a params object cannot hold
    /// the assessee type.
    /// </summary>
    public class NatureOfAssesseeParams : DIData
    {
        private long AbsEntryField;
        private string CodeField;
        private string DescriptionField;

        public long AbsEntry
        {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        public string Code
        {
            get {
                return this.CodeField;
            }
            set {
                RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        public string Description
        {
            get {
                return this.DescriptionField;
            }
            set {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
    /// <summary>
    /// The root element is named NatureOfAssesseesParams and the items are NatureOfAssesseeParams,
    /// and the list adds no change tracking.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="NatureOfAssesseesParams")]
    public class NatureOfAssesseesParams : List<NatureOfAssesseeParams>
    {
    }
}
