using System.Runtime.InteropServices;

namespace UDOFormManagement.Win32Util
{
    /// <summary>
    /// The system API wrapper 
    /// </summary>
    internal abstract class Win32SysAPI
    {
        /// <summary>
        /// Gets the length of the window frame.The window frame is elements of a window
        /// that act as a border between the client area of the form and the rest of the window frame, 
        /// such as minimize and maximize buttons, or the title bar.
        /// </summary>
        /// <param name="nIndex">Dimention of the specific window frame.</param>
        /// <returns></returns>
        [DllImport("user32",EntryPoint="GetSystemMetrics")]
        internal static extern int GetSystemMetrics( int nIndex);
    }

    /// <summary>
    /// To replace MagicNumber for the parameter nIndex of GetSystemMetrics
    /// </summary>
    internal abstract class SystemMetricEnum
    {
        /// <summary>
        /// The height of the window caption area on a window titled dialog.
        /// </summary>
        internal const int SM_CYCAPTION = 4;
    }
    
}
