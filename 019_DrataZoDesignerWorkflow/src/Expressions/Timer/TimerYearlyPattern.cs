/*
 * Stores a yearly recurrence, defaulting to every year starting January 1, and exchanges only the
 * year interval as an ISO 8601 duration string, so EveryYears 2 reads back as "P2Y". Reading Value
 * back takes the first digit run in the string.
 */
using System.Text.RegularExpressions;

namespace DrataZo.Designer.Workflow.Expressions.Timer
{
    public class TimerYearlyPattern : ITimerRecurrencePattern
    {
        public TimerYearlyPattern()
        {
            this.StartDateNo = 1;
            this.EveryYears = 1;
            this.StartMonth = Months.January;

        }

        /// <summary>
        /// StartMonth and StartDateNo are not encoded in Value, so parsing a Value string leaves
        /// both of them untouched.
        /// </summary>
        public Months StartMonth { get; set; }

        public int StartDateNo { get; set; }

        public int EveryYears { get; set; }

        public string Value
        {
            get
            {
                string str = string.Format("P{0}Y", this.EveryYears.ToString());
                return str;
            }
            set
            {
                string str = value;
                Regex regex = new Regex(@"\d+");
                Match m = regex.Match(str);

                if (!string.IsNullOrEmpty(m.Value))
                {
                    this.EveryYears = int.Parse(m.Value);
                }
            }
        }
    }
}
