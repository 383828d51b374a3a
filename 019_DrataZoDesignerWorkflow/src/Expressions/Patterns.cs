/*
 * Recurrence intervals, from minute up to yearly, matching the ISO8601Definition pattern
 * constants.
 */
namespace DrataZo.Designer.Workflow.Expressions
{
    public enum Patterns
    {        
        Minute,
        Hourly,
        Weekly,
        Monthly,
        Yearly
    }
}
