namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// What a ValidationTextBox or a TypeRule lets the text hold.
    /// </summary>
    public enum SanitizationRules
    {
        /// <summary>
        /// Not restricted
        /// </summary>
        None,
        /// <summary>
        /// A number, as ValidationTypes.Double
        /// </summary>
        Numeric,
        /// <summary>
        /// Digits only
        /// </summary>
        NonNegativeIntegerString
    }
}
