/*
 * Holds a parsed XBRL date value. Type says whether DateTime (no zone) or DateTimeOffset (with
 * zone) carries the value, and ToString writes it back in the matching ISO form.
 */
using System;

namespace VALBETRO.XBRL
{
    public class XbrlDateTime
    {
        public DateTime DateTime { get; set; }

        public DateTimeOffset DateTimeOffset { get; set; }

        public EnumXbrlDateTimeType Type { get; set; }

        public override string ToString()
        {
            if (Type == EnumXbrlDateTimeType.Date)
            {
                return DateTime.ToString("yyyy-MM-dd");
            }

            if (Type == EnumXbrlDateTimeType.DateTime)
            {
                // Fractional seconds are not written, so 12:00:00.5 prints as 12:00:00.
                return DateTime.ToString("yyyy-MM-ddTHH:mm:ss");
            }

            if (Type == EnumXbrlDateTimeType.TimeZoneDate)
            {
                return DateTimeOffset.ToString("yyyy-MM-ddzzz");
            }


            if (Type == EnumXbrlDateTimeType.TimeZoneDateTime)
            {
                return (DateTimeOffset.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            }

            return "";
        }
    }
}
