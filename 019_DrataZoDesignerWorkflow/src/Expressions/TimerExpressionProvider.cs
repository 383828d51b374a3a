/*
 * Entry point for timer conversion: each method hands its argument to TimerExpressionSerializer or
 * TimerExpressionDeserializer and returns the result unchanged.
 */
using DrataZo.Designer.Workflow.Expressions.Timer;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Expressions
{
    public static class TimerExpressionProvider
    {
        public static TimerEventDefinitionModel GetTimerEventDefinition(TimerSetting setting)
        {
            TimerEventDefinitionModel model = TimerExpressionSerializer.Serialize(setting);
            return model;
        }

        public static TimerSetting GetTimerSetting(TimerEventDefinitionModel definition)
        {
            TimerSetting setting = TimerExpressionDeserializer.Deserialize(definition);
            return setting;
        }
    }
}
