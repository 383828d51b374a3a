/*
 * Stores a monthly recurrence and exchanges only the month interval as an ISO 8601 duration
 * string, so EveryMonths 2 reads back as "P2M". The setter keeps the first digit run, as in the
 * other patterns.
 */
using System;
using System.Text.RegularExpressions;

namespace DrataZo.Designer.Workflow.Expressions.Timer
{
    public class TimerMonthlyPattern : ITimerRecurrencePattern
    {
        public TimerMonthlyPattern()
        {
            this.StartDateNo = 1;
            this.EveryMonths = 1;
        }
        /// <summary>
        /// Not carried by Value, so a round trip through the Value string leaves StartDateNo at
        /// whatever it already held.
        /// </summary>
        public int StartDateNo { get; set; }

        public int EveryMonths { get; set; }

        public string Value
        {
            get
            {
                string str = string.Format("P{0}M", EveryMonths.ToString());
                return str;
            }
            set
            {
                string str = value;
                Regex regex = new Regex(@"\d+");
                Match m = regex.Match(str);

                if (!String.IsNullOrEmpty(m.Value))
                {
                    this.EveryMonths = int.Parse(m.Value);
                }
            }
        }
    }
}
