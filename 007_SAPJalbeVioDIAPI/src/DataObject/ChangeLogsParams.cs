/*
 * Identifies a change log entry by log instance, updated date, user name and object code. Each
 * field is set only through a setter that registers the property name first. ChangeLogsParams
 * lists these entries under the XML root ChangeLogsParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ChangeLogParams : DIData
    {
        /// <summary>
        /// LogInstance reads 0 on a new instance until it is set.
        /// </summary>
        private long LogInstanceField;

        /// <summary>
        /// UpdatedDate is stored as plain text, so any string, including null, is accepted without
        /// parsing.
        /// </summary>
        private string UpdatedDateField;

        private string UserNameField;

        private string ObjectCodeField;



        /// <remarks/>
        public long LogInstance
        {
            get
            {
                return this.LogInstanceField;
            }
            set
            {
                this.RegisterChangedField("LogInstance");
                this.LogInstanceField = value;
            }
        }

        /// <remarks/>
        public string UpdatedDate
        {
            get
            {
                return this.UpdatedDateField;
            }
            set
            {
                this.RegisterChangedField("UpdatedDate");
                this.UpdatedDateField = value;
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
        public string ObjectCode
        {
            get
            {
                return this.ObjectCodeField;
            }
            set
            {
                this.RegisterChangedField("ObjectCode");
                this.ObjectCodeField = value;
            }
        }
    }

    /// <summary>
    /// Each element inside the root is named ChangeLogParams, after the item type.
    /// </summary>
    [XmlRoot(ElementName = "ChangeLogsParams")]
    public class ChangeLogsParams : List<ChangeLogParams>
    {
    }
}
