namespace UDOFormManagement.CommonUtility
{
    /// <summary>
    /// Logger interface
    /// </summary>
    interface IUDOLogger
    {

        /// <summary>
        /// Trace error to log which could be console, file or message box
        /// </summary>
        /// <param name="text"></param>
        /// <param name="detailInfo"></param>
        void TraceError(string text, string detailInfo);
    }
}
