/*
 * Stores an hourly recurrence interval and exchanges it as an ISO 8601 duration string, so
 * EveryHours 3 reads back as "PT3H".
 */
using System.Text.RegularExpressions;

namespace DrataZo.Designer.Workflow.Expressions.Timer
{
    public class TimerHourlyPattern : ITimerRecurrencePattern
    {
        public TimerHourlyPattern()
        {
            this.EveryHours = 1;

        }

        public int EveryHours { get; set; }

        public string Value
        {
            get
            {
                string str = string.Format("PT{0}H", this.EveryHours.ToString());
                return str;
            }
            // Takes the first run of digits anywhere in the string, so "PT12H" gives 12. A string
            // with no digits leaves EveryHours unchanged, a null string throws from Regex.Match,
            // and a digit run too large for int makes int.Parse throw.
            set
            {
                string str = value;
                Regex regex = new Regex(@"\d+");
                Match m = regex.Match(str);

                if (!string.IsNullOrEmpty(m.Value))
                {
                    this.EveryHours = int.Parse(m.Value);
                }
            }
        }
    }
}
