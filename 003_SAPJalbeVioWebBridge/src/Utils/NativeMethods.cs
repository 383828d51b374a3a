/*
 * Declares P/Invoke entry points exported by the host executable for setting and deleting browser
 * cookies. Public wrappers forward their arguments unchanged and return the native success flag.
 */
using System.Security;
using System.Runtime.InteropServices;

namespace SAP.JalbeVio.WebBridge.Utils
{
    internal static class NativeMethods
    {
        /// <summary>
        /// DllImport loads the functions from this executable, so the running host must export
        /// CefSetCookie and CefDeleteCookie.
        /// </summary>
        private const string SAP_JALBEVIO = "SAP JalbeVio.exe";

        /// <summary>
        /// Strings are marshalled as UTF-16 pointers with the cdecl calling convention, which must
        /// match the native exports.
        /// </summary>
        [DllImport(SAP_JALBEVIO, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        private static extern bool CefSetCookie(
            [MarshalAs(UnmanagedType.LPWStr)]string url,
            [MarshalAs(UnmanagedType.LPWStr)]string name,
            [MarshalAs(UnmanagedType.LPWStr)]string data,
            [MarshalAs(UnmanagedType.LPWStr)]string domain,
            [MarshalAs(UnmanagedType.LPWStr)]string path);

        [DllImport(SAP_JALBEVIO, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        private static extern bool CefDeleteCookie(
            [MarshalAs(UnmanagedType.LPWStr)]string url,
            [MarshalAs(UnmanagedType.LPWStr)]string name);
       
        public static bool SetCookie(string url, string name, string data, string domain, string path)
        {
            return CefSetCookie(url, name, data, domain, path);
        }

        public static bool DeleteCookie(string url, string name)
        {
            return CefDeleteCookie(url, name);
        }
    }
}
