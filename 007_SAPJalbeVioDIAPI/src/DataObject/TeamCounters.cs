/*
 * Defines a team counter entry, identified by DocumentEntry and CounterID and typed as a user or
 * an employee. It also defines TeamCounters, a List of such entries. Each setter registers its
 * property name through RegisterChangedField before storing the value.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TeamCounter : DIData
    {
        /// <summary>
        /// ctUser is 0 and ctEmployee is 1, so a counter whose type was never set reads as ctUser.
        /// </summary>
        public enum CounterTypeType
        {
           ctUser,
           ctEmployee
        }

        private long DocumentEntryField;

        public long DocumentEntry
        {
            get { return this.DocumentEntryField; }
            set { RegisterChangedField("DocumentEntry"); this.DocumentEntryField = value; }
        }

        private long CounterIDField;

        public long CounterID
        {
            get { return this.CounterIDField; }
            set { RegisterChangedField("CounterID"); this.CounterIDField = value; }
        }

        private CounterTypeType CounterTypeField;

        public CounterTypeType CounterType
        {
            get { return this.CounterTypeField; }
            set { RegisterChangedField("CounterType"); this.CounterTypeField = value; }
        }

        private string CounterNameField;

        public string CounterName
        {
            get { return this.CounterNameField; }
            set { RegisterChangedField("CounterName"); this.CounterNameField = value; }
        }

        private long CounterNumberField;

        public long CounterNumber
        {
            get { return this.CounterNumberField; }
            set { RegisterChangedField("CounterNumber"); this.CounterNumberField = value; }
        }

        /// <summary>
        /// CounterVisualOrder is a long with no range check. Entries in TeamCounters are not sorted
        /// by it here, so the list keeps insertion order.
        /// </summary>
        private long CounterVisualOrderField;

        public long CounterVisualOrder
        {
            get { return this.CounterVisualOrderField; }
            set { RegisterChangedField("CounterVisualOrder"); this.CounterVisualOrderField = value; }
        }

    }

    /// <summary>
    /// Counter list
    /// </summary>
    [XmlRoot(ElementName = "TeamCounters")]
    public class TeamCounters : List<TeamCounter>
    {
    }
}
