/*
 * Maps a field type name to the validation mode of a text input. The comparison is exact and
 * case-sensitive on ToString(): "string", "date" and "time" give Text, and "integer" gives
 * PositiveInteger. Anything else, including "Integer" or null, stays Any. Converting back always
 * yields null.
 */
using System;
using System.Windows.Data;
using GALTEREL.Windows.Controls;

namespace DrataZo.Designer.Workflow.Editors.Converters
{
    class TypeToValidationTypeConverter:IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ValidationTypes type = ValidationTypes.Any;

            if (value != null)
            {
                if (value.ToString() == "string" || value.ToString() == "date" || value.ToString() == "time")
                {
                    type = ValidationTypes.Text;
                }
                else if (value.ToString() == "integer")
                {
                    type = ValidationTypes.PositiveInteger;
                }
            }
            return type;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
