/*
 * Stores a weekly recurrence and exchanges only the week interval as an ISO 8601 duration string,
 * so EveryWeeks 2 reads back as "P2W". Reading Value back takes the first digit run, or leaves the
 * interval unchanged if there are no digits.
 */
using System;
using System.Text.RegularExpressions;

namespace DrataZo.Designer.Workflow.Expressions.Timer
{
    public class TimerWeeklyPattern:ITimerRecurrencePattern
    {
        public TimerWeeklyPattern()
        {
            this.EveryWeeks = 1;
        }

        public int EveryWeeks { get; set; }

        /// <summary>
        /// Not encoded in Value, so the weekday survives only on this object and is lost in a round
        /// trip through the Value string.
        /// </summary>
        public DayOfWeek Day { get; set; }

        public string Value
        {
            get
            {
                string str = string.Format("P{0}W", this.EveryWeeks.ToString());
                return str;
            }
            set
            {
                string str = value;
                Regex regex = new Regex(@"\d+");
                Match m = regex.Match(str);

                if (!String.IsNullOrEmpty(m.Value))
                {
                    this.EveryWeeks = int.Parse(m.Value);
                }
            }
        }
    }
}
