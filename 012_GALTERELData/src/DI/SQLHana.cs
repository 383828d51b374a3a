namespace GALTEREL.Data.DI
{
    /// <summary>
    /// sql and hana
    /// </summary>
    public enum SQLHana
    { 
        /// <summary>
        /// flag is sql
        /// </summary>
        isSQL = 0,
        /// <summary>
        /// flag is hana
        /// </summary>
        isHANA = 1,
        /// <summary>
        /// not hana: the name the workflow editors compare with
        /// </summary>
        No = isSQL,
    }
}
