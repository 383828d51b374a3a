using System;
using System.Globalization;
using System.Windows.Data;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// UI state of the minute editor from its bound pattern: with "IsEnabled", the fields are
    /// enabled once a pattern is bound.
    /// </summary>
    public class MineTimeUIConverter : IValueConverter
    {
        public static readonly MineTimeUIConverter Instance = new MineTimeUIConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
