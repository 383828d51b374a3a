/*
 * Declares TerminationReasonParams, a separate class with the same three properties and types as
 * TerminationReason; nothing here converts between the two. It also declares
 * TerminationReasonParamsCollection, a List of these entries, whose XmlRoot element name applies
 * when the list is serialized as the root.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TerminationReasonParams : DIData
    {
        private long ReasonIDField;

        public long ReasonID
        {
            get { return this.ReasonIDField; }
            set { RegisterChangedField("ReasonID"); this.ReasonIDField = value; }
        }

        private string NameField;

        public string Name
        {
            get { return this.NameField; }
            set { RegisterChangedField("Name"); this.NameField = value; }
        }

        private string DescriptionField;

        public string Description
        {
            get { return this.DescriptionField; }
            set { RegisterChangedField("Description"); this.DescriptionField = value; }
        }
    }

    /// <summary>
    /// Termination reason params list
    /// </summary>
    [XmlRoot(ElementName = "TerminationReasonParamsCollection")]
    public class TerminationReasonParamsCollection : List<TerminationReasonParams>
    {
    }
}
