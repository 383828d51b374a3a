using System;
using System.Globalization;
using System.Xml;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    /// <summary>
    /// A field object of a section; it takes the next value of the export stream as its formatted
    /// value, and reads dates and times back with FormatString to write them as XML values.
    /// </summary>
    public class ReportField : ReportNode
    {
        private string _fieldName = string.Empty;
        private FieldDefinitionType _definitionType;
        private FieldValueType _valueType = FieldValueType.Unknown;
        private string _formatString = string.Empty;

        public ReportField()
        {
            _type = ReportNodeType.FieldObject;
        }

        /// <summary>
        /// The field's formula name, e.g. {OINV.DocNum}, {?DocKey@} or {@Total}.
        /// </summary>
        public string FieldName
        {
            get { return _fieldName; }
            internal set { _fieldName = value; }
        }

        public FieldDefinitionType DefinitionType
        {
            get { return _definitionType; }
            internal set { _definitionType = value; }
        }

        public FieldValueType ValueType
        {
            get { return _valueType; }
            internal set { _valueType = value; }
        }

        /// <summary>
        /// .NET pattern of a Date, Time or DateTime field, e.g. "yyyyMMdd"; empty for other types.
        /// </summary>
        public string FormatString
        {
            get { return _formatString; }
            internal set { _formatString = value; }
        }

        public override string Description
        {
            get { return "Field"; }
        }

        public override void WriteXML(XmlTextWriter xmlWriter, RPTExportHelper helper)
        {
            string formatted = string.Empty;
            if (helper.ValueList.Count > 0)
            {
                formatted = helper.ValueList[0];
                helper.ValueList.RemoveAt(0);
            }

            xmlWriter.WriteStartElement(Description);
            xmlWriter.WriteAttributeString("Name", Name);
            xmlWriter.WriteAttributeString("FieldName", FieldName);
            xmlWriter.WriteElementString("FormattedValue", formatted);
            xmlWriter.WriteElementString("Value", ToXmlValue(formatted));
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// A date or time that does not match FormatString is written as it was formatted.
        /// </summary>
        private string ToXmlValue(string formatted)
        {
            DateTime value;
            if (string.IsNullOrEmpty(FormatString)
                || !DateTime.TryParseExact(formatted, FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return formatted;
            }

            switch (ValueType)
            {
                case FieldValueType.Date:
                    return value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case FieldValueType.Time:
                    return value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                default:
                    return value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            }
        }
    }
}
