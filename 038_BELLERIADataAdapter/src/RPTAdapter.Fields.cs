/*
 * Maps a Crystal Reports field object onto a ReportField in the report tree. Its name, formula
 * name, definition kind and value type are copied across, and the Crystal value type is reduced to
 * the adapter's own FieldValueType. The format string is converted before the field is appended to
 * its section.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using BELLERIA.Data.Adapter.CrystalReport2008;
using FieldValueType = BELLERIA.Data.Adapter.CrystalReport2008.FieldValueType;

namespace BELLERIA.Data.Adapter
{
    public partial class RPTAdapter
    {
        /// <summary>
        /// Adds a field node for the field object to the section, with its kind, value type and,
        /// for dates and times, its format string.
        /// </summary>
        private static void ConstructField(ReportSection parent, FieldObject fieldObj)
        {
            ReportField field = new ReportField();
            field.Name = fieldObj.Name;
            // Without a data source the field keeps an empty FieldName, the default DefinitionType
            // and ValueType Unknown.
            if (fieldObj.DataSource != null)
            {
                field.FieldName = fieldObj.DataSource.FormulaName;
                // The Crystal kind is matched by name, and Enum.Parse throws ArgumentException if
                // FieldDefinitionType has no member of that name.
                field.DefinitionType = (FieldDefinitionType)Enum.Parse(typeof(FieldDefinitionType), fieldObj.DataSource.Kind.ToString());
                field.ValueType = ToFieldValueType(fieldObj.DataSource.ValueType);
            }
            // The format string is converted whether or not the field has a data source.
            ConvertFieldFormatString(field, fieldObj);
            parent._childs.Add(field);
        }

        /// <summary>
        /// Memo fields count as strings, and the signed and unsigned integers of 8, 16 and 32 bits
        /// all become Int. Any Crystal type not listed here falls to Unknown.
        /// </summary>
        private static FieldValueType ToFieldValueType(CrystalDecisions.Shared.FieldValueType type)
        {
            switch (type)
            {
                case CrystalDecisions.Shared.FieldValueType.StringField:
                case CrystalDecisions.Shared.FieldValueType.TransientMemoField:
                case CrystalDecisions.Shared.FieldValueType.PersistentMemoField:
                    return FieldValueType.String;
                case CrystalDecisions.Shared.FieldValueType.DateField:
                    return FieldValueType.Date;
                case CrystalDecisions.Shared.FieldValueType.TimeField:
                    return FieldValueType.Time;
                case CrystalDecisions.Shared.FieldValueType.DateTimeField:
                    return FieldValueType.DateTime;
                case CrystalDecisions.Shared.FieldValueType.NumberField:
                    return FieldValueType.Decimal;
                case CrystalDecisions.Shared.FieldValueType.CurrencyField:
                    return FieldValueType.Currency;
                case CrystalDecisions.Shared.FieldValueType.BooleanField:
                    return FieldValueType.Boolean;
                case CrystalDecisions.Shared.FieldValueType.Int8sField:
                case CrystalDecisions.Shared.FieldValueType.Int8uField:
                case CrystalDecisions.Shared.FieldValueType.Int16sField:
                case CrystalDecisions.Shared.FieldValueType.Int16uField:
                case CrystalDecisions.Shared.FieldValueType.Int32sField:
                case CrystalDecisions.Shared.FieldValueType.Int32uField:
                    return FieldValueType.Int;
                default:
                    return FieldValueType.Unknown;
            }
        }
    }
}
