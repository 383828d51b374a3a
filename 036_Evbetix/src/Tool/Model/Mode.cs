namespace Tool.Model
{
    /// <summary>
    /// Common.Mode
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// OnDemand
        /// </summary>
        OnDemand,
        /// <summary>
        /// OnPremise
        /// </summary>
        OnPremise,
        /// <summary>
        /// OnDemandPremise
        /// </summary>
        OnDemandPremise
    }
}
