namespace UDOFormManagement.CommonUtility
{
    /// <summary>
    /// Trace log types
    /// </summary>
    enum UDOLogType
    {
        /// <summary>
        /// Output to console
        /// </summary>
        ULT_Console,

        /// <summary>
        /// Output to file
        /// </summary>
        ULT_File,

        /// <summary>
        /// Output to msgbox way
        /// </summary>
        ULT_MsgBox
    }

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
