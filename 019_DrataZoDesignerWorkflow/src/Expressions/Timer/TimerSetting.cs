/*
 * Wraps the single trigger pattern of a timer, which stays null until assigned.
 */
namespace DrataZo.Designer.Workflow.Expressions.Timer
{
    public class TimerSetting
    {
        public ITimerTriggerPattern Pattern { get; set; }


    }
}
