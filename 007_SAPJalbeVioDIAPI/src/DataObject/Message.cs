/*
 * Describes a message: a Message body with its priority, recipients and tabular data, and
 * MessageHeader entries with read and received flags. A Message holds a MessageDataColumns list,
 * and each MessageDataColumn holds its own MessageDataLines list, so the data forms a
 * column-then-rows tree rather than rows of cells. Every setter records the property name through
 * RegisterChangedField and then stores the value unchecked.
 */
using System;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{

    public class Message : DIData
    {
        /// <summary>
        /// User is a long key that starts at 0. Attachment below is also a long starting at 0.
        /// </summary>
        private long UserField;

        /// <summary>
        /// The members map to 0, 1 and 2 in order, so an unset Priority reads pr_Low, not
        /// pr_Normal.
        /// </summary>
        public enum PriorityType
        {
            pr_Low,
            pr_Normal,
            pr_High
        }

        private Message.PriorityType PriorityField;
        /// <summary>
        /// Subject and Text are independent strings, null until set, with no length or content
        /// check here.
        /// </summary>
        private string SubjectField;
        private string TextField;
        private long AttachmentField;
            /// <summary>
            /// Both collections start null, so assign a list before adding through the getter. Only
            /// replacing a list through its setter is registered; in-place changes are not.
            /// </summary>
            private MessageDataColumns MessageDataColumnsField;
            private RecipientCollection RecipientCollectionField;

        public long User
        {
            get {
                return this.UserField;
            }
            set {
                RegisterChangedField("User");
                this.UserField = value;
            }
        }
        public Message.PriorityType Priority
        {
            get {
                return this.PriorityField;
            }
            set {
                RegisterChangedField("Priority");
                this.PriorityField = value;
            }
        }
        public string Subject
        {
            get {
                return this.SubjectField;
            }
            set {
                RegisterChangedField("Subject");
                this.SubjectField = value;
            }
        }
        public string Text
        {
            get {
                return this.TextField;
            }
            set {
                RegisterChangedField("Text");
                this.TextField = value;
            }
        }
        public long Attachment
        {
            get {
                return this.AttachmentField;
            }
            set {
                RegisterChangedField("Attachment");
                this.AttachmentField = value;
            }
        }
        public MessageDataColumns MessageDataColumns
        {
            get {
                return this.MessageDataColumnsField;
            }
            set {
                RegisterChangedField("MessageDataColumns");
                this.MessageDataColumnsField = value;
            }
        }
        public RecipientCollection RecipientCollection
        {
            get {
                return this.RecipientCollectionField;
            }
            set {
                RegisterChangedField("RecipientCollection");
                this.RecipientCollectionField = value;
            }
        }
    }

    /// <summary>
    /// One column of the message's data table. Its values sit in a MessageDataLines list with one
    /// MessageDataLine per row, so each column carries its own row list. Nothing here checks that
    /// the columns hold equal numbers of lines.
    /// </summary>
    public class MessageDataColumn : DIData
    {
        private string ColumnNameField;

        /// <summary>
        /// This enum is nested in MessageDataColumn, so it is a distinct type from the identically
        /// named tNO/tYES enums elsewhere. Link starts at tNO.
        /// </summary>
        public enum LinkType
        {
            tNO,
            tYES
        }

        private MessageDataColumn.LinkType LinkField;
            private MessageDataLines MessageDataLinesField;

        public string ColumnName
        {
            get {
                return this.ColumnNameField;
            }
            set {
                RegisterChangedField("ColumnName");
                this.ColumnNameField = value;
            }
        }
        public MessageDataColumn.LinkType Link
        {
            get {
                return this.LinkField;
            }
            set {
                RegisterChangedField("Link");
                this.LinkField = value;
            }
        }
        public MessageDataLines MessageDataLines
        {
            get {
                return this.MessageDataLinesField;
            }
            set {
                RegisterChangedField("MessageDataLines");
                this.MessageDataLinesField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRoot(ElementName="MessageDataColumns")]
    public class MessageDataColumns : List<MessageDataColumn>
    {
    }

    /// <summary>
    /// A single cell value with an Object and ObjectKey pair beside it, all strings starting null.
    /// The three are independent, and nothing here requires ObjectKey to be set when Object is.
    /// </summary>
    public class MessageDataLine : DIData
    {
        private string ValueField;
        private string ObjectField;
        private string ObjectKeyField;

        public string Value
        {
            get {
                return this.ValueField;
            }
            set {
                RegisterChangedField("Value");
                this.ValueField = value;
            }
        }
        public string Object
        {
            get {
                return this.ObjectField;
            }
            set {
                RegisterChangedField("Object");
                this.ObjectField = value;
            }
        }
        public string ObjectKey
        {
            get {
                return this.ObjectKeyField;
            }
            set {
                RegisterChangedField("ObjectKey");
                this.ObjectKeyField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRoot(ElementName="MessageDataLines")]
    public class MessageDataLines : List<MessageDataLine>
    {
    }

    /// <summary>
    /// Header data for one message. Code is a long key, the two flags start at tNO, and the
    /// received and sent dates and times are four separate, unparsed strings.
    /// </summary>
    public class MessageHeader : DIData
    {
        private long CodeField;

        public enum ReceivedType
        {
            tNO,
            tYES
        }

        private MessageHeader.ReceivedType ReceivedField;

        /// <summary>
        /// ReadType and ReceivedType are two separate nested enums with identical members, so Read
        /// and Received cannot be assigned to each other without a cast.
        /// </summary>
        public enum ReadType
        {
            tNO,
            tYES
        }

        private MessageHeader.ReadType ReadField;
        private string ReceivedDateField;
        private string ReceivedTimeField;
        private string SentDateField;
        private string SentTimeField;

        public long Code
        {
            get {
                return this.CodeField;
            }
            set {
                RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        public MessageHeader.ReceivedType Received
        {
            get {
                return this.ReceivedField;
            }
            set {
                RegisterChangedField("Received");
                this.ReceivedField = value;
            }
        }
        public MessageHeader.ReadType Read
        {
            get {
                return this.ReadField;
            }
            set {
                RegisterChangedField("Read");
                this.ReadField = value;
            }
        }
        public string ReceivedDate
        {
            get {
                return this.ReceivedDateField;
            }
            set {
                RegisterChangedField("ReceivedDate");
                this.ReceivedDateField = value;
            }
        }
        public string ReceivedTime
        {
            get {
                return this.ReceivedTimeField;
            }
            set {
                RegisterChangedField("ReceivedTime");
                this.ReceivedTimeField = value;
            }
        }
        public string SentDate
        {
            get {
                return this.SentDateField;
            }
            set {
                RegisterChangedField("SentDate");
                this.SentDateField = value;
            }
        }
        public string SentTime
        {
            get {
                return this.SentTimeField;
            }
            set {
                RegisterChangedField("SentTime");
                this.SentTimeField = value;
            }
        }
    }
    /// <summary>
    /// XmlRoot sets the root element name MessageHeaders for XmlSerializer. The list adds no
    /// members and no change tracking.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="MessageHeaders")]
    public class MessageHeaders : List<MessageHeader>
    {
    }
}
