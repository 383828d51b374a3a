/*
 * Validation rule that rejects null and empty values. RegexString is not used here.
 */
using System.Globalization;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls.Validation.Rules
{
    public class StringNotEmptyValidationRule : ValidationRuleBase
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            ValidationResult res = new ValidationResult(true, null);
                
            string s = (value ?? string.Empty).ToString();
            
            // Only a zero-length string fails. A value of spaces, such as " ", passes.
            if(string.IsNullOrEmpty(s)) res = new ValidationResult(false, ErrorMessage);
            return res;
        }
    }
}
