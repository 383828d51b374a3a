/*
 * Lists four date forms, differing by time of day and time zone.
 */
namespace VALBETRO.XBRL
{
    public enum EnumXbrlDateTimeType
    {
        Date,

        TimeZoneDate,

        DateTime,

        TimeZoneDateTime
    }
}
