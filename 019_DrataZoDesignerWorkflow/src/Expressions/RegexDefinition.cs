/*
 * Regex that matches each run of digits, such as 15 in PT15M.
 */
namespace DrataZo.Designer.Workflow.Expressions
{
    public static class RegexDefinition
    {
        public const string REGEX_FINDNUMBERS = @"\d+";
    }
}
