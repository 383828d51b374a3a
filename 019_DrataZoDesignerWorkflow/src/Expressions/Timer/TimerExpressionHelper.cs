/*
 * Holds the timer setting types the designer edits and serializes. These are a one-off date/time
 * trigger, a recurring cycle with start time, range and recurrence pattern, and recurrence
 * patterns whose Value converts to and from an ISO 8601 duration fragment such as P3D or PT5M. The
 * DateTime helpers let the serializer align start dates to a weekday and merge dates with times.
 * DateTimeWithZone carries the deserializer's time conversion.
 */
using System;
using System.Text.RegularExpressions;

namespace DrataZo.Designer.Workflow.Expressions.Timer
{
    public static class DateTimeExtension
    {
        public static DateTime GetWeekUpOrDownOfDate(this DateTime dt, DayOfWeek weekday, int number)
        {
            int day1 = (int)weekday;
            int day2 = (int)dt.DayOfWeek;
            if (day2 != day1)
            {
                // Moves to that weekday in the Sunday-based week number weeks ahead: from
                // Wednesday (3) to Monday (1) with number 1 adds 7-3+1 = 5 days.
                return dt.AddDays(7 * number - day2 + day1);
            }
            else
            {
                // Already on that weekday: whole weeks are added, so number 1 gives the same
                // weekday one week later.
                return dt.AddDays(7 * number);
            }
        }

        public static DateTime Merge(this DateTime dt, TimeSpan time) 
        {
            // Keeps the calendar day of dt and the hour, minute and second of time; milliseconds
            // and any whole days in time are dropped, and the result's Kind is Unspecified.
            return new DateTime(dt.Year,dt.Month,dt.Day, time.Hours, time.Minutes,time.Seconds);
        }
    }

    public struct DateTimeWithZone
    {
        private readonly DateTime utcDateTime;
        private readonly TimeZoneInfo timeZone;

        public DateTimeWithZone(DateTime dateTime, TimeZoneInfo timeZone)
        {
            // Only the UTC instant is stored; the input is read as a clock time in timeZone, so
            // LocalTime normally converts it back to the same clock time.
            utcDateTime = TimeZoneInfo.ConvertTimeToUtc(dateTime, timeZone);
            this.timeZone = timeZone;
        }

        public DateTime UniversalTime { get { return utcDateTime; } }

        public TimeZoneInfo TimeZone { get { return timeZone; } }

        public DateTime LocalTime
        {
            get
            {
                return TimeZoneInfo.ConvertTime(utcDateTime, timeZone);
            }
        }
    }

    public class TimeDateTriggerPattern : ITimerTriggerPattern
    {
        public TimeDateTriggerPattern()
        {
            Date = DateTime.Now;
            Time = DateTime.Now.TimeOfDay.GetNextFullHour();
        }
        public string Value { get; set; }

        /// <summary>
        /// 时间日期模式没有选择日期，目前是只能选时间
        /// </summary>
        public DateTime? Date { get; set; }
        public TimeSpan Time { get; set; }
    }

    public class TimeCycleTriggerPattern: ITimerTriggerPattern
    {
        public TimeCycleTriggerPattern()
        {
            Range = new TimerRecurrenceRange();
            StartTime = DateTime.Now.TimeOfDay.GetNextFullHour();
        }

         /// <summary>
        ///  Use for expression
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        public TimeSpan StartTime
        {
            get;
            set;
        }

        public TimerRecurrenceRange Range { get; set; }

        public ITimerRecurrencePattern Pattern { get; set; }
    }

    public class TimerDailyPattern: ITimerRecurrencePattern
    {
        public TimerDailyPattern()
        {
            EveryDays = 1;
        }
        public int EveryDays
        {
            get;
            set;
        }

        public string Value 
        {
            get
            {
                //R[n = 重复次数]/2000-06-01T13:00:00Z/P10D
                string value = string.Format("P{0}D",EveryDays.ToString());
                return value;
            }
            set 
            {
                string pattern = value;
                // Reads the first run of digits, so P10D sets 10; text with no digits leaves
                // EveryDays unchanged.
                Regex r = new Regex(@"\d+");
                Match m = r.Match(pattern);
                if (!string.IsNullOrEmpty(m.Value))
                {
                    EveryDays = int.Parse(m.Value);
                }
            }
        }
    }

    public class TimerMinutePattern : ITimerRecurrencePattern
    {
        public int EveryHours
        {
            get;
            set;
        }

        public TimerMinutePattern()
        {
            EveryHours = 1;
        }

        public string Value
        {
            get
            {
                //R[n = 重复次数]/2000-06-01T13:00:00Z/PT10M
                string value = string.Format("PT{0}M", EveryHours.ToString());
                return value;
            }
            set
            {
                string pattern = value;
                // Same parsing as the daily pattern: PT5M stores 5 in EveryHours, which the getter
                // writes back as minutes.
                Regex r = new Regex(@"\d+");
                Match m = r.Match(pattern);
                if (!string.IsNullOrEmpty(m.Value))
                {
                    EveryHours = int.Parse(m.Value);
                }
            }
        }
    }
}
