/*
 * Declares an empty EFMDateTimeFormatParser class and a set of date-time format constants. The
 * constants are whole-value patterns in .NET custom format syntax plus single-letter specifiers,
 * one per date or time component.
 */
using BELLERIA.Runtime.Data;

namespace BELLERIA.Runtime.Formula
{
    public class EFMDateTimeFormatParser
    {
    }

    public class EFMDateTimeFormats
    {
        public const string ISO8601DateTime = "yyyy-MM-ddTHH:mm:ss";
        public const string ISO8601Date     = "yyyy-MM-dd";
        /// <summary>
        /// CRDateTime holds exactly the same pattern as ISO8601DateTime.
        /// </summary>
        public const string CRDateTime      = "yyyy-MM-ddTHH:mm:ss";

        public const string Year       = "y";
        public const string Month      = "M";
        public const string Day        = "d";
        public const string Hour12     = "h";
        public const string Hour24     = "H";
        public const string Minute     = "m";
        public const string Second     = "s";
        public const string OneTenthSecond = "f";
        public const string AMPM       = "t";
        public const string ADBC       = "g";
    }
}
