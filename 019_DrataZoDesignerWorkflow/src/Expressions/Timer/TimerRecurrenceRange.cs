/*
 * Holds the range of a recurrence: a start that defaults to local DateTime.Now at construction and
 * can be set to null, an end pattern, and an end value that this code stores as an object without
 * checking it.
 */
using System;

namespace DrataZo.Designer.Workflow.Expressions.Timer
{
    public class TimerRecurrenceRange
    {
        public TimerRecurrenceRange()
        {
            this.StartDate = DateTime.Now;
        }

        public DateTime? StartDate { get; set; }

        public TimerRecurrenceEndPattern EndPattern { get; set; }

        public object EndValue { get; set; }

    }
}
