/*
 * Turns a stored TimerEventDefinitionModel back into the TimerSetting the designer edits,
 * reversing TimerExpressionSerializer. The body must carry the expr:'…' wrapper the serializer
 * writes. A date trigger is parsed as one timestamp, and a cycle is split on '/' into repeat
 * count, start timestamp and ISO duration. Range dates come from the model's StartDate and EndDate
 * fields rather than the body, and the duration's last letter chooses the recurrence pattern
 * class.
 */
using DrataZo.Designer.Workflow.Expressions.Timer;
using DrataZo.Designer.Workflow.Models;
using System;
using System.Globalization;
using System.Linq;

namespace DrataZo.Designer.Workflow.Expressions
{
    public class TimerExpressionDeserializer
    {
        public static TimerSetting Deserialize(TimerEventDefinitionModel model)
        {
            TimerSetting setting = new TimerSetting();

            TimerExpressionModel expressionModel = null;
            // TimeCycle is consulted only when TimeDate is null; a definition that is not a
            // TimerExpressionModel leaves Pattern unset on the returned setting.
            if (model.TimeDate != null)
            {
                if (model.TimeDate is TimerExpressionModel)
                {
                    expressionModel = model.TimeDate as TimerExpressionModel;
                    setting.Pattern = ConvertExpressionToTimeDate(expressionModel);
                }
            }
            else if (model.TimeCycle != null)
            {
                if (model.TimeCycle is TimerExpressionModel)
                {
                    expressionModel = model.TimeCycle as TimerExpressionModel;
                    setting.Pattern = ConvertExpressionToTimeCycle(expressionModel);
                }
            }
            else if (model.TimeDuration is TimerExpressionModel) 
            { 
                expressionModel = model.TimeDuration as TimerExpressionModel;
            }
            return setting;
        }

        private static TimeCycleTriggerPattern ConvertExpressionToTimeCycle(TimerExpressionModel expressionModel)
        {
            TimeCycleTriggerPattern timeCycle = new TimeCycleTriggerPattern();

            // Drops the six characters expr:' and the closing quote, e.g. expr:'R/…/P1W' becomes
            // R/…/P1W.
            string expression = expressionModel.Body;
            //Remove prefix and surfix
            expression = expression.Substring(6, expression.Length - 7);
            //case in >>> R[n = number of iterations]/2000-06-01T13:00:00Z/P10M, 表示从2000年6月1日13点开始，每十分钟，重复n次(如果n=0，那么无限重复)
            //case in >>> R/2008-09-08T09:12:00Z/P1W
            if (!expression.StartsWith("R"))
            {
                throw new FormatException("Does not start with R");
            }

            // Each part is classified by its first letter: R gives the repeat count, P the
            // duration, anything else the start timestamp; a later part of the same kind
            // overwrites an earlier one.
            string[] items = expression.Split('/');
            int repeatCount = 0;
            DateTime startingTime = new DateTime();
            DateTime startingDate=new DateTime();
            string fullFormatDelimiter= string.Empty;
            string patternDelimiter = string.Empty;
            foreach (string item in items)
            {
                if (item.StartsWith("R"))
                {
                    // A bare R gives 0 and R5 gives 5; non-numeric text after R throws from
                    // Convert.ToInt32.
                    repeatCount = item.Substring(1, item.Length - 1).Length == 0 ? 0 : Convert.ToInt32(item.Substring(1, item.Length - 1));
                }
                else if (item.StartsWith("P"))
                {
                    // Only the leading P is removed, so P1W leaves 1W and PT5M leaves T5M.
                    patternDelimiter = item.Substring(1, item.Length - 1);
                }
                else
                {
                    startingTime = new DateTime();
                    // The first ten characters must be yyyy-MM-dd and the eight after the T must
                    // be HH:mm:ss, or ParseExact throws; without a T the time stays at midnight.
                    startingDate = DateTime.ParseExact(item.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    if (item.Contains("T"))
                    {
                        int index = item.IndexOf("T");
                        startingTime = DateTime.ParseExact(item.Substring(index + 1, 8), "HH:mm:ss", CultureInfo.InvariantCulture);
                    }
                    if (item.Contains("+") || item.Contains("-"))
                    {
                        // A '-' is searched from the end; a sign inside the date part is ignored so
                        // only an offset sign is used.
                        int idx = item.IndexOf("+") > 0 ? item.IndexOf("+") : item.LastIndexOf("-");
                        // E.g. +08:00 after the time sits past index 9 and yields 08:00; in a Z
                        // timestamp the last '-' is inside the date, so nothing is taken.
                        if (idx > 9)
                            fullFormatDelimiter = item.Substring(idx + 1, 5);
                    }
                }
            }

            // The clock text is treated as local time, so a Z or offset does not shift StartTime;
            // the serializer writes local clock times, which keeps the round trip stable.
            DateTimeWithZone timeWithZone = new DateTimeWithZone(startingTime, TimeZoneInfo.Local);
            timeCycle.StartTime = timeWithZone.LocalTime.TimeOfDay;
            // StartDate must be set in yyyy-MM-dd form or ParseExact throws.
            timeCycle.Range.StartDate = DateTime.ParseExact(expressionModel.StartDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            
            // End day format: ["noEndDate, endBy, endAfter, never, specificCount"]

            object endValue = null;
            // A count of zero wins over an EndDate: R without a number means no end. Otherwise an
            // EndDate gives EndBy, else the count gives EndAfter, e.g. R5 with no EndDate ends
            // after 5.
            if(repeatCount == 0)
            {
                timeCycle.Range.EndPattern = TimerRecurrenceEndPattern.NoEndDate;
            }
            else if (!String.IsNullOrEmpty(expressionModel.EndDate))
            {
                timeCycle.Range.EndPattern = TimerRecurrenceEndPattern.EndBy;
                endValue = DateTime.ParseExact(expressionModel.EndDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            else
            {
                timeCycle.Range.EndPattern = TimerRecurrenceEndPattern.EndAfter;
                endValue = repeatCount;
            }
            timeCycle.Range.EndValue = endValue;

            // Last() throws when the body had no P part. E.g. 1W selects weekly with Day taken
            // from the start date, 3D daily; a letter not handled leaves Pattern null.
            switch (patternDelimiter.Last())
            {
                case 'D':
                    timeCycle.Pattern = new TimerDailyPattern
                    {
                        Value = patternDelimiter
                    };
                    break;
                case 'H':
                    timeCycle.Pattern = new TimerHourlyPattern 
                    { 
                        Value = patternDelimiter
                    };
                    break;
                case 'Y':
                    // The yearly pattern takes month and day from the start timestamp; the month
                    // number text is parsed into Months.
                    timeCycle.Pattern = new TimerYearlyPattern
                    {
                        Value=patternDelimiter,
                        StartMonth = (Months)Enum.Parse(typeof(Months), startingDate.Month.ToString()),
                        StartDateNo = startingDate.Day
                    };
                    break;
                case 'M':
                    // A trailing M is read as minutes when a T precedes it (PT5M leaves T5M here),
                    // otherwise as months.
                    if (patternDelimiter.StartsWith("T"))
                    {
                        //"PT5M" 表示每5分钟触发一次
                        timeCycle.Pattern = new TimerMinutePattern
                        {
                            Value = patternDelimiter
                        };
                    }
                    else 
                    {
                        //"P1M" 表示每月触发一次
                        timeCycle.Pattern = new TimerMonthlyPattern
                        {
                            Value = patternDelimiter,
                            StartDateNo = startingDate.Day
                        };
                    }
                    break;
                case 'W':
                    timeCycle.Pattern = new TimerWeeklyPattern
                    {
                        Value = patternDelimiter,
                        Day = startingDate.DayOfWeek
                    };
                    break;
                case 'X':
                    break;
                default:
                    break;
            }

            return timeCycle;
        }

        private static TimeDateTriggerPattern ConvertExpressionToTimeDate(TimerExpressionModel expressionModel)
        {
            TimeDateTriggerPattern timeDate = new TimeDateTriggerPattern();
            //Body 
            //case in >>> "2000-06-01T13:00:00Z" 
            string body = expressionModel.Body;
            if (!string.IsNullOrEmpty(body))
            {
                // Same expr:'…' unwrapping as the cycle; DateTime.Parse converts a Z or offset
                // timestamp to local time, and the whole value, time included, becomes Date.
                body = body.Substring(6, body.Length - 7);
                DateTime time = DateTime.Parse(body);
                timeDate.Date = time;
                timeDate.Time = time.TimeOfDay;
            }
            return timeDate;
        }
    }
}
