/*
 * Validation rule that accepts any value whose string form parses as a double.
 */
using System.Globalization;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls.Validation.Rules
{
    public class DoubleValidationRule : ValidationRuleBase
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            ValidationResult res = new ValidationResult(true, null);
                
            // Null becomes an empty string, which fails to parse and so is reported as invalid.
            string s = (value ?? string.Empty).ToString();
            double d = 0.0;
            
            // TryParse without a culture uses the current culture, not the cultureInfo argument.
            if(!double.TryParse(s, out d)) res = new ValidationResult(false, ErrorMessage);                        
            return res;
        }
    }
}
