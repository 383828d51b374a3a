/*
 * Validation rule that checks a value's string form against a configurable regular expression,
 * reporting ErrorMessage on failure. Subclasses override Validate and reuse only ErrorMessage.
 */
using System.Globalization;
using System.Windows.Controls;
using System.Text.RegularExpressions;

namespace GALTEREL.Windows.Controls.Validation.Rules
{   
    public class ValidationRuleBase : ValidationRule
    {        
        private string _regexString;
        private string _errorMessage;

        public string RegexString { get { return _regexString; } set { _regexString = value; } }
        public string ErrorMessage { get { return _errorMessage; } set { _errorMessage = value; } }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            ValidationResult res = new ValidationResult(true, null);
            // With no pattern set, every value is valid.
            if (string.IsNullOrEmpty(RegexString)) return res;

            // The pattern is compiled again on every call.
            Regex rx = new Regex(RegexString);
            string s = (value ?? string.Empty).ToString();

            // IsMatch succeeds on any substring match, so pattern "b" accepts "abc" unless the
            // pattern is anchored.
            if (!rx.IsMatch(s)) res = new ValidationResult(false, ErrorMessage);
            return res;
        }
    }
}
