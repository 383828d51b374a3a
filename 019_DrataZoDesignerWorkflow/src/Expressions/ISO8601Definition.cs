/*
 * Format strings and single-letter designators for ISO 8601 dates, recurrences and durations; each
 * pattern constant takes one number through its {0} placeholder, so formatting 15 into
 * MINUTE_PATTERN gives PT15M and 2 into WEEKLY_PATTERN gives P2W.
 */
namespace DrataZo.Designer.Workflow.Expressions
{
    public static class ISO8601Definition
    {
        public const string DATE_FORMAT = "yyyy-MM-dd";
        public const string DATETIME_FORMAT_WITHZONE = "yyyy-MM-ddTHH:mm:sszzz";

        public const string TIME_FLAG = "T";

        public const string RECURRENCE_FLAG = "R";

        public const string DURATION_FLAG = "P";

        public const string YEAR_FLAG = "Y";
        public const string MONTH_FLAG = "M";
        public const string WEEK_FLAG = "W";
        public const string DAY_FLAG = "D";

        public const string HOUR_FLAG = "H";
        /// <summary>
        /// Same letter as MONTH_FLAG; in an ISO 8601 duration, M after the T flag means minutes,
        /// before it months.
        /// </summary>
        public const string MINUTE_FLAG = "M";
        public const string SECOND_FLAG = "S";

        public const string MINUTE_PATTERN = "PT{0}M";

        public const string HOURLY_PATTERN = "PT{0}H";

        public const string WEEKLY_PATTERN = "P{0}W";

        public const string MONTHLY_PATTERN = "P{0}M";

        public const string YEARLY_PATTERN = "P{0}Y";
    }
}
