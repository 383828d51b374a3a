using System;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// Default interface for the UI API connection object
    /// </summary>
    [ComImport, Guid("DC263C9F-9666-495A-AD08-93528E590982"), TypeIdentifier]
    public interface IEvbetixGuiApi
    {
        /// <summary>
        /// Connect
        /// </summary>
        /// <param name="ConnectionStr"></param>
        [DispId(1)]
        void Connect([In, MarshalAs(UnmanagedType.BStr)] string ConnectionStr);

        /// <summary>
        /// GetApplication
        /// </summary>
        /// <param name="AppId"></param>
        /// <returns></returns>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Application GetApplication([In] int AppId = -1);

        /// <summary>
        /// AddonIdentifier
        /// </summary>
        [DispId(3)]
        string AddonIdentifier { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
