/*
 * Lists the period kinds a context can have, plus an unset value.
 */
namespace VALBETRO.XBRL{
    public enum ContextPeriodTypeEnum
    {
        Duration,
        Instant,
        Forever,
        NotDefined
    }
}
