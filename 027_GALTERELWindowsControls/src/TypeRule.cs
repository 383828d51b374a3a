using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using GALTEREL.Windows.Controls.Validation.Rules;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// A rule of ValidationTextBox.Rules: fails with ErrorMessage when the text does not fit the
    /// sanitization rule, or, for Numeric, does not parse as a number.
    /// </summary>
    public class TypeRule : ValidationRuleBase
    {
        public TypeRuleTypes Type { get; set; }

        public SanitizationRules SanitizationRule { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string s = (value ?? string.Empty).ToString();
            Regex pattern = ValidationTextBox.GetRegex(SanitizationRule);
            double d;
            bool valid = (pattern == null || pattern.IsMatch(s)) && (Type != TypeRuleTypes.Numeric || double.TryParse(s, NumberStyles.Float, cultureInfo, out d));
            return valid ? ValidationResult.ValidResult : new ValidationResult(false, ErrorMessage);
        }
    }
}
