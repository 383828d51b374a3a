namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// How a TypeRule reads the text.
    /// </summary>
    public enum TypeRuleTypes
    {
        /// <summary>
        /// The whole text must fit the sanitization rule
        /// </summary>
        FullString,
        /// <summary>
        /// The text must fit the rule and parse as a number
        /// </summary>
        Numeric
    }
}
