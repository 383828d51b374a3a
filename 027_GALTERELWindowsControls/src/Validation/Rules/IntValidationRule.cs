/*
 * Validation rule that accepts any value whose string form parses as an int.
 */
using System.Globalization;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls.Validation.Rules
{
    public class IntValidationRule : ValidationRuleBase
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            ValidationResult res = new ValidationResult(true, null);
                
            string s = (value ?? string.Empty).ToString();
            int d = 0;
            
            // "12" passes. "12.5" fails, and "3000000000" fails because it overflows Int32. Null,
            // turned into an empty string, also fails.
            if(!int.TryParse(s, out d)) res = new ValidationResult(false, ErrorMessage);                        
            return res;
        }
    }
}
