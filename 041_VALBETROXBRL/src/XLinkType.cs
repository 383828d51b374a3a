namespace VALBETRO.XBRL
{
    /// <summary>
    /// Member names are lowercase to match the xlink:type attribute values, so they can be parsed
    /// directly from the attribute text.
    /// </summary>
    public enum XLinkType
    {
        /// <summary>
        /// Part 4. XLink attribute Type "extended"
        /// </summary>
        extended,

        /// <summary>
        /// Part 3.4.1 "title"
        /// </summary>
        title,

        /// <summary>
        /// Part 3.3.1 "simple"
        /// </summary>
        simple,

        /// <summary>
        /// Part 3.5.1 "resource"
        /// </summary>
        resource,

        /// <summary>
        /// Part 3.6.1 "locator"
        /// </summary>
        locator,

        /// <summary>
        /// Part 3.7.1
        /// </summary>
        arc
    }
}
