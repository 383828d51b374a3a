namespace VALBETRO.XBRL
{
    /// <summary>
    /// The interface for all XLink items
    /// </summary>
    public interface IXLink
    {
        /// <summary>
        /// Identifies which XLink element kind this object represents, so callers can branch on it.
        /// </summary>
        XLinkType XLinkType
        {
            get;
        }

        
    }
}
