namespace VALBETRO.XBRL{

    /// <summary>
    /// The XBRL Part 4.2.2 cyclesAllowed (optional)
    /// </summary>
    public enum enumCycleAllowedType{
        /// <summary>
        /// Any permits every cycle, Undirected permits only cycles that ignore arc direction, and
        /// None forbids cycles.
        /// </summary>
        Any,

        Undirected,

        None
    }
}
