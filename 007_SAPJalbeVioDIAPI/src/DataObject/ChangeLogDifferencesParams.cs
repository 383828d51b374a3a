/*
 * Describes one difference in a change log: the date, the changed field, its old and new values,
 * the user name, an array offset and a line number. ChangeLogDifferencesParams lists these objects
 * under the XML root of the same name. Each setter calls RegisterChangedField with its property
 * name before storing the value.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ChangeLogDifferenceParams : DIData
    {
        /// <summary>
        /// Date is kept as a string, so this class does no date parsing or format check.
        /// </summary>
        private string DateField;

        private string ChangedFieldField;

        /// <summary>
        /// OldValue and NewValue are strings whatever the type of the changed field, so a number
        /// such as 10 is held as the text 10.
        /// </summary>
        private string OldValueField;

        private string NewValueField;

        private string UserNameField;

        /// <summary>
        /// ArrayOffset is a long while LineNumber is a string, so a caller copying one into the
        /// other must convert, for example 3 to "3".
        /// </summary>
        private long ArrayOffsetField;

        private string LineNumberField;

        /// <remarks/>
        public string Date
        {
            get
            {
                return this.DateField;
            }
            set
            {
                this.RegisterChangedField("Date");
                this.DateField = value;
            }
        }

        /// <remarks/>
        public string ChangedField
        {
            get
            {
                return this.ChangedFieldField;
            }
            set
            {
                // The argument is the literal ChangedField, which is the property name, not the
                // value being stored.
                this.RegisterChangedField("ChangedField");
                this.ChangedFieldField = value;
            }
        }

        /// <remarks/>
        public string OldValue
        {
            get
            {
                return this.OldValueField;
            }
            set
            {
                this.RegisterChangedField("OldValue");
                this.OldValueField = value;
            }
        }

        /// <remarks/>
        public string NewValue
        {
            get
            {
                return this.NewValueField;
            }
            set
            {
                this.RegisterChangedField("NewValue");
                this.NewValueField = value;
            }
        }

        /// <remarks/>
        public string UserName
        {
            get
            {
                return this.UserNameField;
            }
            set
            {
                this.RegisterChangedField("UserName");
                this.UserNameField = value;
            }
        }

        /// <remarks/>
        public long ArrayOffset
        {
            get
            {
                return this.ArrayOffsetField;
            }
            set
            {
                this.RegisterChangedField("ArrayOffset");
                this.ArrayOffsetField = value;
            }
        }

        /// <remarks/>
        public string LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }
    }

    [XmlRoot(ElementName = "ChangeLogDifferencesParams")]
    public class ChangeLogDifferencesParams : List<ChangeLogDifferenceParams>
    {
    }
}
