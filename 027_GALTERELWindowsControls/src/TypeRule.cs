using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// A rule of ValidationTextBox.Rules: fails with ErrorMessage when the text does not fit the
    /// sanitization rule, or, for Numeric, does not parse as a number. ErrorMessage is a dependency
    /// property, so it can be bound to a localized text.
    /// </summary>
    public class TypeRule : DependencyObject
    {
        public static readonly DependencyProperty ErrorMessageProperty = DependencyProperty.Register("ErrorMessage", typeof(string), typeof(TypeRule));

        public string ErrorMessage
        {
            get { return (string)GetValue(ErrorMessageProperty); }
            set { SetValue(ErrorMessageProperty, value); }
        }

        public TypeRuleTypes Type { get; set; }

        public SanitizationRules SanitizationRule { get; set; }

        public ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string s = (value ?? string.Empty).ToString();
            Regex pattern = ValidationTextBox.GetRegex(SanitizationRule);
            double d;
            bool valid = (pattern == null || pattern.IsMatch(s)) && (Type != TypeRuleTypes.Numeric || double.TryParse(s, NumberStyles.Float, cultureInfo, out d));
            return valid ? ValidationResult.ValidResult : new ValidationResult(false, ErrorMessage);
        }
    }
}
