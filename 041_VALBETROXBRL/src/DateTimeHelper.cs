/*
 * Parses ISO style date and date-time strings into an XbrlDateTime and formats DateTime values
 * back to text. DateTimeFromISOString assembles one anchored regex from named groups and checks
 * the match. It builds a DateTime from the date parts, then adds the time and fractional seconds.
 * Finally it picks one of four XbrlDateTime types from whether a time part and a zone were
 * present. TrimZeroForNumber strips leading zeros before each int.Parse; ToDateString and
 * ToDateTimeString are separate formatters.
 */
namespace VALBETRO.XBRL
{
    using System;
    using System.Text.RegularExpressions;
    using VALBETRO.Log;

    public static class DateTimeHelper
    {
        public static XbrlDateTime DateTimeFromISOString(string p_str)
        {
            // A null string throws here before any parsing.
            p_str = p_str.Trim();
            // Build regex expression.
            string yearUnit = @"(?<year>[0-9]{4,5})";
            string monthUnit = @"(?<month>[0-9]{1,2})";
            string dayUnit = @"(?<day>[0-9]{1,2})";
            string hourUnit = @"(?<hour>[0-9]{1,2})";
            string minUnit = @"(?<min>[0-9]{1,2})";
            string secondUnit = @"(?<second>[0-9]{1,2})";
            string msUnit = @"(?<ms>[0-9]{1,5})";
            string timeZoneHourUnit = @"(?<hour2>[0-9]{1,2})";
            string timeZoneMinUnit = @"(?<min2>[0-9]{1,2})";
            string timeZoneResult = @"(?<zone>Z|((?<zonesign>\+|-)" + timeZoneHourUnit + ":" + timeZoneMinUnit + "))";
            // The optional leading minus admits negative years; the year takes four or five
            // digits.
            string dateResult = @"(?<date>-?" + yearUnit + "-" + monthUnit + "-" + dayUnit + ")";
            string timeResult = @"(?<time>" + hourUnit + ":" + minUnit + ":" + secondUnit + @"(\." + msUnit + ")?)";

            // Time and zone are both optional, so '2010-03-31', '2010-03-31T12:00:00',
            // '2010-03-31Z' and '2010-03-31T12:00:00.5-05:00' all match; the added ^ and $ reject
            // any extra text.
            string expression = dateResult + @"(T" + timeResult + @")?(" + timeZoneResult + ")?";
            Match m = Regex.Match(p_str, "^" + expression + "$");
            if (!m.Success)
            {
                throw XbrlException.InvalidDateTimeFormat(p_str);
            }

            XbrlDateTime resultDTInfo = new XbrlDateTime();

            Group gDate = m.Groups["date"];
            Group gTime = m.Groups["time"];

            if (gDate == null || string.IsNullOrEmpty(gDate.Value))
            {
                throw XbrlException.InvalidDateTimeFormat(p_str);
            }

            // DateTime accepts only years 1 to 9999, so a negative or five-digit year, month 13 or
            // day 32 passes the regex but throws ArgumentOutOfRangeException in this constructor.
            int year = p_str.StartsWith("-") ? -1 : 1;
            DateTime resultDT = new DateTime(year * int.Parse(m.Groups["year"].Value.TrimZeroForNumber()),
                int.Parse(m.Groups["month"].Value.TrimZeroForNumber()), int.Parse(m.Groups["day"].Value.TrimZeroForNumber()));

            if (gTime != null && !string.IsNullOrEmpty(gTime.Value))
            {
                // The time parts are added rather than passed to a constructor, so they roll over
                // instead of throwing: '2010-03-31T24:00:00' becomes 2010-04-01 00:00.
                resultDT = resultDT.AddHours(int.Parse(m.Groups["hour"].Value.TrimZeroForNumber()));
                resultDT = resultDT.AddMinutes(int.Parse(m.Groups["min"].Value.TrimZeroForNumber()));
                resultDT = resultDT.AddSeconds(int.Parse(m.Groups["second"].Value.TrimZeroForNumber()));
                double ms = 0;
                Group gms = m.Groups["ms"];
                if (gms != null && !string.IsNullOrEmpty(gms.Value))
                {
                    // The digits become a fraction of a second: '5' gives 0.5 × 1000 = 500 ms,
                    // '05' gives 50 ms, and '12345' gives 123.45 ms.
                    ms = long.Parse(gms.Value);
                    for (int i = 0; i < gms.Value.Length; i++)
                    {
                        ms = ms / 10d;
                    }
                    ms = ms * 1000;
                }
                resultDT = resultDT.AddMilliseconds(ms);
            }

            // With no zone group, the wall-clock DateTime is kept unchanged, and the type records
            // only whether a time part was present.
            if (m.Groups["zone"] == null || string.IsNullOrEmpty(m.Groups["zone"].Value))
            {
                // without timezone info.
                if (gTime != null && !string.IsNullOrEmpty(gTime.Value))
                {
                    resultDTInfo.Type = EnumXbrlDateTimeType.DateTime;
                    resultDTInfo.DateTime = resultDT;
                }
                else
                {
                    resultDTInfo.Type = EnumXbrlDateTimeType.Date;
                    resultDTInfo.DateTime = resultDT;
                }
                return resultDTInfo;
            }


            string finalSign = m.Groups["zone"].Value;
            int hourDelta = 0;
            int minDelta = 0;
            // 'Z' leaves both deltas at zero, which gives a zero offset.
            if (finalSign != "Z")
            {
                hourDelta = int.Parse(m.Groups["hour2"].Value.TrimZeroForNumber());
                minDelta = int.Parse(m.Groups["min2"].Value.TrimZeroForNumber());
                // The sign is applied to both parts, so '-05:30' gives an offset of -5:30 rather
                // than -5 h + 30 min = -4:30.
                if (m.Groups["zonesign"] != null && m.Groups["zonesign"].Value == "-")
                {
                    hourDelta *= -1;
                    minDelta *= -1;
                }
            }

            if (gTime != null && !string.IsNullOrEmpty(gTime.Value))
            {
                resultDTInfo.Type = EnumXbrlDateTimeType.TimeZoneDateTime;
                // DateTimeOffset needs an offset within ±14 hours, so a zone such as +15:00 throws
                // here.
                resultDTInfo.DateTimeOffset = new DateTimeOffset(resultDT, new TimeSpan(hourDelta, minDelta, 0));
            }
            else
            {
                resultDTInfo.Type = EnumXbrlDateTimeType.TimeZoneDate;
                resultDTInfo.DateTimeOffset = new DateTimeOffset(resultDT, new TimeSpan(hourDelta, minDelta, 0));
            }

            return resultDTInfo;
        }

        public static string ToDateString(this DateTime datetime)
        {
            // Pads the year to four digits and the month and day to two, e.g. 2010-03-05.
            return datetime.Year.ToString("D4") + "-" + datetime.Month.ToString("D2") + "-" + datetime.Day.ToString("D2");
        }

        public static string ToDateTimeString(this DateTime datetime)
        {
            // Gives a compact stamp with no separators inside the time, e.g. 2010-03-05_140709-042
            // for 14:07:09.042.
            return string.Format("{0:D4}-{1:D2}-{2:D2}_{3:D2}{4:D2}{5:D2}-{6:D3}"
                , datetime.Year
                , datetime.Month
                , datetime.Day
                , datetime.Hour
                , datetime.Minute
                , datetime.Second
                , datetime.Millisecond);
        }

        public static string TrimZeroForNumber(this string s)
        {
            if (s == null)
            {
                return s;
            }
            // Trims whitespace, then leading zeros; an all-zero string such as '00' becomes '0' so
            // int.Parse never receives an empty string. Null is returned as is.
            string result = s.Trim().TrimStart(new char[] { '0' });
            if (result == string.Empty)
            {
                result = "0";
            }
            return result;
        }
    }
}
