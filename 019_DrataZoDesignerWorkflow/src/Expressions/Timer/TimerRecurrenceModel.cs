/*
 * Declares string-valued contracts for timer trigger and recurrence expressions, plus enums that
 * choose the trigger kind (date, duration or cycle) and how a recurrence ends.
 */
namespace DrataZo.Designer.Workflow.Expressions.Timer
{
    public interface ITimerTriggerPattern
    {
        // e.g: R/2010-03-19T00:00:00/P1M/20
        string Value { get; set; }        
    }

    public interface ITimerRecurrencePattern
    {
        string Value { get; set; }        
    }

    public enum TimerTriggerPattern
    {
        TimeDate,
        TimeDuration,
        TimeCycle
    }

    public enum TimerRecurrenceEndPattern
    {
        NoEndDate,
        EndAfter,
        EndBy 
    }
}
