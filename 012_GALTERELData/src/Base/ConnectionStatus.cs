namespace GALTEREL.Data.Base
{
    /// <summary>
    /// company connection status to SAP
    /// </summary>
    public enum ConnectionStatus
    {
        /// <summary>
        /// connected
        /// </summary>
        Connect = 0,
        /// <summary>
        /// disconected
        /// </summary>
        DisConnect = 1,
        /// <summary>
        /// connected: the name the workflow editors compare with
        /// </summary>
        Success = Connect,
    }
}
