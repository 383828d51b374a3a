namespace VALBETRO.XBRL
{
    /// <summary>
    /// The XBRL Part 4.11.1 use (optional)
    /// </summary>
    public enum enumUse
    {
        /// <summary>
        /// Lowercase names match the use attribute values; prohibited marks an arc that removes a
        /// matching arc.
        /// </summary>
        optional,
        prohibited
    }
}
