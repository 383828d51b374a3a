using System;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// Enum for data validation
    /// </summary>
    public enum ValidationTypes
    {
        /// <summary>
        /// Int type data validation
        /// </summary>
        Int,
        /// <summary>
        /// Double type data validation
        /// </summary>
        Double ,
        /// <summary>
        /// Validation for all type
        /// </summary>
        All,
        /// <summary>
        /// Any text, as All
        /// </summary>
        Any,
        /// <summary>
        /// Plain text, not restricted
        /// </summary>
        Text,
        /// <summary>
        /// Digits only, as Int
        /// </summary>
        PositiveInteger
    }
}
