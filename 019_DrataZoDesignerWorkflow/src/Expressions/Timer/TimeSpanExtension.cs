/*
 * Rounds a TimeSpan up to whole hours: 1.25 h becomes 2 h, an exact 3 h stays 3 h, and -1.5 h
 * becomes -1 h.
 */
using System;

namespace DrataZo.Designer.Workflow.Expressions.Timer
{
    public static class TimeSpanExtension
    {
        public static TimeSpan GetNextFullHour(this TimeSpan timeSpan)
        {
            var nextTimeSpan = TimeSpan.FromHours(Math.Ceiling(timeSpan.TotalHours));
            return nextTimeSpan;
        }
    }
}
