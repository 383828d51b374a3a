/*
 * Defines a tax report group entry with a string Code and a yes/no Sum flag. It also defines
 * TaxReportGroups, a List of those entries, whose XmlRoot attribute names the root element when
 * the list is serialized on its own.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TaxReportGroup : DIData
    {
        /// <summary>
        /// tNO is 0, so Sum reads as tNO until it is set.
        /// </summary>
        public enum SumType
        {
            tNO,
            tYES
        }

        private string CodeField;

        public string Code
        {
            get { return this.CodeField; }
            set { RegisterChangedField("Code"); this.CodeField = value; }
        }

        private SumType SumField;

        public SumType Sum
        {
            get { return this.SumField; }
            set { RegisterChangedField("Sum"); this.SumField = value; }
        }
    }

    /// <summary>
    /// Tax report group list
    /// </summary>
    [XmlRoot(ElementName = "TaxReportGroups")]
    public class TaxReportGroups : List<TaxReportGroup>
    {
    }
}
