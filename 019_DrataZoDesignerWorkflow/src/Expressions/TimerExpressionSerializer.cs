/*
 * Turns the TimerSetting edited in the designer into a TimerEventDefinitionModel whose body is an
 * ISO 8601 style timer string wrapped as expr:'…'. A date trigger becomes one timestamp stored
 * under TimeDate. A cycle becomes R[count]/start/duration under TimeCycle, with range start and
 * end dates also stored as yyyy-MM-dd fields. Before formatting, the cycle's start date is moved
 * onto the first day that fits a weekly, monthly or yearly pattern, and an end date is turned into
 * a repeat count by stepping the pattern from that start.
 */
using DrataZo.Designer.Workflow.Expressions.Timer;
using DrataZo.Designer.Workflow.Models;
using System;

namespace DrataZo.Designer.Workflow.Expressions
{
    public class TimerExpressionSerializer
    {
        public static TimerEventDefinitionModel Serialize(TimerSetting setting)
        {
            
            TimerEventDefinitionModel definitionModel = new TimerEventDefinitionModel();
            TimerExpressionModel expressionModel = new TimerExpressionModel();
            string expressionStr = GetTimerExpression(setting.Pattern);
            // Quotes then prefixes, e.g. R5/…/P1D becomes expr:'R5/…/P1D', the form the
            // deserializer strips with Substring(6, Length - 7).
            expressionStr = string.Format("'{0}'", expressionStr);
            expressionStr = ExpressionProvider.GetExpression(expressionStr);
            expressionModel.Body = expressionStr;

            // Only the two trigger types are stored; any other pattern gives a definition with
            // neither TimeDate nor TimeCycle set.
            if (setting.Pattern is TimeDateTriggerPattern)
            {
                definitionModel.TimeDate = expressionModel;
            }
            else if(setting.Pattern is TimeCycleTriggerPattern)
            {
                TimeCycleTriggerPattern pattern = setting.Pattern as TimeCycleTriggerPattern;
                // Range.StartDate must have a value; EndDate is written only for EndBy, which lets
                // the deserializer tell EndBy from EndAfter.
                expressionModel.StartDate = pattern.Range.StartDate.Value.ToString("yyyy-MM-dd");
                if (pattern.Range.EndPattern == TimerRecurrenceEndPattern.EndBy)
                {
                    expressionModel.EndDate = ((DateTime)pattern.Range.EndValue).ToString("yyyy-MM-dd");
                }
                definitionModel.TimeCycle = expressionModel;
            }
            return definitionModel;
        }

        private static string GetDateTimeString(DateTime date, TimeSpan time)
        {
            string dateTimeStr = string.Empty;
            // The zzz specifier writes the machine's local UTC offset for this Unspecified-kind
            // value, e.g. 13:00 on a UTC+8 machine gives …T13:00:00+08:00.
            dateTimeStr = date.Merge(time).ToString("yyyy-MM-ddTHH:mm:sszzz");
            return dateTimeStr;
        }
        private static int GetTimeLag()
        {
            DateTime now = DateTime.Now;
            return (now - now.ToUniversalTime()).Hours;

        }
        private static string GetTimerExpression(ITimerTriggerPattern pattern)
        {
            string expression = string.Empty;

            if (pattern is TimeDateTriggerPattern)
            {
                TimeDateTriggerPattern triggerModel = pattern as TimeDateTriggerPattern;
                // Date must have a value or .Value throws.
                expression = GetDateTimeString(triggerModel.Date.Value, triggerModel.Time);
            }
            else if (pattern is TimeCycleTriggerPattern)
            {
                expression = GetTimeCycleExpression(pattern as TimeCycleTriggerPattern);
            }
            return expression;
        }

        private static string GetTimeCycleExpression(TimeCycleTriggerPattern pattern)
        {
            string expression = string.Empty;
            // The start date is aligned to the pattern first, and both the timestamp and the
            // repeat count are computed from that aligned date.
            DateTime startDate = GetStartDate(pattern.Range.StartDate.Value,pattern.Pattern);
            string startingDateTimeStr = GetDateTimeString(startDate, pattern.StartTime);
            string repeatCountStr = GetRepeatCount(startDate,pattern);
            string patternStr = pattern.Pattern.Value;
            // With an empty count this gives e.g. R/…T13:00:00+08:00/P1D, which the deserializer
            // reads back as no end date.
            if (!string.IsNullOrEmpty(startingDateTimeStr))
            {
                //R[n=重复次数]/2000-06-01T13:00:00Z/P10M
                expression = string.Format("{0}{1}/{2}/{3}", "R", repeatCountStr,startingDateTimeStr, patternStr);
            }
            else
            {
                //R[n=重复次数]/P1M
                expression = string.Format("{0}{1}/{2}", "R", repeatCountStr, patternStr);
            }

            return expression;
        }

        private static string GetRepeatCount(DateTime startDate,TimeCycleTriggerPattern pattern)
        {
            string repeatCount = string.Empty;
            // Counts the pattern steps needed to get from the start date and time to or past the
            // end. E.g. daily every 1 day starting at 13:00 on day 1, ending at midnight of day 4,
            // steps to days 2, 3 and 4 at 13:00, giving 3.
            if (pattern.Range.EndPattern == TimerRecurrenceEndPattern.EndBy)
            {
                int count=0;
                DateTime starting = new DateTime(startDate.Year,startDate.Month,startDate.Day, pattern.StartTime.Hours, pattern.StartTime.Minutes,
                            pattern.StartTime.Seconds);
                DateTime endValue = (DateTime)pattern.Range.EndValue;
                if (pattern.Pattern is TimerDailyPattern)
                {
                    while (starting < endValue)
                    {
                        starting = starting.AddDays((pattern.Pattern as TimerDailyPattern).EveryDays);
                        count++;
                    }
                }
                else if (pattern.Pattern is TimerMonthlyPattern)
                {
                    while (starting < endValue)
                    {
                        starting = starting.AddMonths((pattern.Pattern as TimerMonthlyPattern).EveryMonths);
                        count++;
                    }
                }
                else if (pattern.Pattern is TimerWeeklyPattern)
                {
                    while (starting < endValue)
                    {
                        starting = starting.AddDays((pattern.Pattern as TimerWeeklyPattern).EveryWeeks*7);
                        count++;
                    }
                }
                else if (pattern.Pattern is TimerHourlyPattern)
                {
                    while (starting < endValue)
                    {
                        starting = starting.AddHours((pattern.Pattern as TimerHourlyPattern).EveryHours);
                        count++;
                    }
                }
                else if (pattern.Pattern is TimerYearlyPattern)
                {
                    while (starting < endValue)
                    {
                        starting = starting.AddYears((pattern.Pattern as TimerYearlyPattern).EveryYears);
                        count++;
                    }
                }
                //if count==0,then repeat is infinitive
                if (count >0)
                {
                    // Only a positive count is written. Count 0 comes from an end at or before the
                    // start, or from a pattern type not listed, such as the minute pattern, and
                    // leaves a bare R.
                    repeatCount = count.ToString();
                }
            }
            else if (pattern.Range.EndPattern == TimerRecurrenceEndPattern.EndAfter)
            {
                // EndAfter writes the stored count as text; any other end pattern leaves the count
                // empty.
                repeatCount = Convert.ToString(pattern.Range.EndValue);
            }

            return repeatCount;
        }

        private static DateTime GetStartDate(DateTime startDate,ITimerRecurrencePattern recurrencePattern)
        {
            DateTime starting=startDate;
            // Weekly: a start already on the chosen weekday is kept; otherwise it moves forward,
            // e.g. from a Wednesday to the following Monday, five days later.
            if (recurrencePattern is TimerWeeklyPattern)
            {
                TimerWeeklyPattern pattern = recurrencePattern as TimerWeeklyPattern;
                // start date should start from the the Week Pattern date
                if (startDate.DayOfWeek == pattern.Day)
                {
                    starting = startDate;
                }
                else
                {
                    starting = startDate.GetWeekUpOrDownOfDate(pattern.Day, 1);
                }
            }
            else if (recurrencePattern is TimerMonthlyPattern)
            {
                TimerMonthlyPattern pattern = recurrencePattern as TimerMonthlyPattern;

                if (startDate.Day == pattern.StartDateNo)
                {
                    starting = startDate;
                }
                else if (startDate.Day > pattern.StartDateNo)
                {
                    if (startDate.Month == 12)
                    {
                        starting = CreateTime(startDate.Year + 1,1,pattern.StartDateNo);
                    }
                    else
                    {
                        starting = CreateTime(startDate.Year, startDate.Month + 1, pattern.StartDateNo);
                    }
                }
                else
                {
                    starting = CreateTime(startDate.Year, startDate.Month, pattern.StartDateNo);
                }
            }
            else if (recurrencePattern is TimerYearlyPattern)
            {
                TimerYearlyPattern pattern = recurrencePattern as TimerYearlyPattern;

                // Yearly: StartMonth's numeric value is used as the month, in the same year as
                // startDate.
                int month = (int)pattern.StartMonth;
                DateTime dt = CreateTime(startDate.Year, month, pattern.StartDateNo);
                starting = dt;
            }
            else
            {
                starting = startDate;
            }
            return starting;
        }

        private static DateTime CreateTime(int year, int month, int day)
        {
            // Last day of the month: the first day plus one month minus one day. A day beyond it
            // is clamped, e.g. 31 in April gives 30, and a day below 1 gives the 1st.
            var dt = new DateTime(year, month, 1).AddMonths(1).AddDays(-1);
            if (dt.Day < day)
            {
                return new DateTime(year, month, dt.Day);
            }
            else if (day < 1)
            {
                return new DateTime(year, month, 1);
            }
            else
            {
                return new DateTime(year, month, day);
            }
        }
    }
}
