/*
 * Holds an occurrence code record with a requested status and a movement flag, a parameters class
 * that repeats every field, and a list of parameter objects. Each class declares its own nested
 * enums, so the status and flag types of the two classes differ even where their members match.
 * Setters register the property name, then store the value.
 */
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class OccurenceCode : DIData
    {
        private long AbsEntryField;
        private string CodeField;
        private string DescriptionField;
        /// <summary>
        /// Note is a separate string from Description. Both start null.
        /// </summary>
        private string NoteField;

        /// <summary>
        /// Seven members numbered 0 to 6 in order, from boes_Created to boes_Failed; for example,
        /// boes_Paid is 3. An unset RequestedBoeStatus reads boes_Created.
        /// </summary>
        public enum RequestedBoeStatusType
        {
            boes_Created,
            boes_Sent,
            boes_Deposited,
            boes_Paid,
            boes_Cancelled,
            boes_Closed,
            boes_Failed
        }

        private OccurenceCode.RequestedBoeStatusType RequestedBoeStatusField;

        public enum IsMovementType
        {
            tNO,
            tYES
        }

        /// <summary>
        /// IsMovement starts at tNO.
        /// </summary>
        private OccurenceCode.IsMovementType IsMovementField;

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
        public string Note
        {
            get {
                return this.NoteField;
            }
            set {
                RegisterChangedField("Note");
                this.NoteField = value;
            }
        }
        public OccurenceCode.RequestedBoeStatusType RequestedBoeStatus
        {
            get {
                return this.RequestedBoeStatusField;
            }
            set {
                RegisterChangedField("RequestedBoeStatus");
                this.RequestedBoeStatusField = value;
            }
        }
        public OccurenceCode.IsMovementType IsMovement
        {
            get {
                return this.IsMovementField;
            }
            set {
                RegisterChangedField("IsMovement");
                this.IsMovementField = value;
            }
        }
    }

    public class OccurenceCodeParams : DIData
    {
        private long AbsEntryField;
        private string CodeField;
        private string DescriptionField;
        private string NoteField;

        /// <summary>
        /// Redeclared inside OccurenceCodeParams with the same members in the same order, which
        /// makes it a different type from OccurenceCode.RequestedBoeStatusType. Copying a value
        /// across needs a cast, and the cast keeps the meaning because the numbers line up:
        /// boes_Paid is 3 in both.
        /// </summary>
        public enum RequestedBoeStatusType
        {
            boes_Created,
            boes_Sent,
            boes_Deposited,
            boes_Paid,
            boes_Cancelled,
            boes_Closed,
            boes_Failed
        }

        private OccurenceCodeParams.RequestedBoeStatusType RequestedBoeStatusField;

        /// <summary>
        /// Likewise a distinct type from OccurenceCode.IsMovementType, with tNO as 0 and tYES as 1
        /// in both.
        /// </summary>
        public enum IsMovementType
        {
            tNO,
            tYES
        }

        private OccurenceCodeParams.IsMovementType IsMovementField;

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
        public string Note
        {
            get {
                return this.NoteField;
            }
            set {
                RegisterChangedField("Note");
                this.NoteField = value;
            }
        }
        public OccurenceCodeParams.RequestedBoeStatusType RequestedBoeStatus
        {
            get {
                return this.RequestedBoeStatusField;
            }
            set {
                RegisterChangedField("RequestedBoeStatus");
                this.RequestedBoeStatusField = value;
            }
        }
        public OccurenceCodeParams.IsMovementType IsMovement
        {
            get {
                return this.IsMovementField;
            }
            set {
                RegisterChangedField("IsMovement");
                this.IsMovementField = value;
            }
        }
    }
    /// <summary>
    /// XmlRoot fixes the root element name for XmlSerializer, and the list holds
    /// OccurenceCodeParams items only.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="OccurenceCodeParamsCollection")]
    public class OccurenceCodeParamsCollection : List<OccurenceCodeParams>
    {
    }
}
