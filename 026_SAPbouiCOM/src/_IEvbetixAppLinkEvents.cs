using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// Describes the dispatch event interface SAPbouiCOM._IEvbetixAppLinkEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("79BFC715-8D57-438A-973C-0782A2326D3E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IEvbetixAppLinkEvents
    {
        /// <summary>
        /// _IEvbetixAppLinkEvents.ValidateAddon method returns string value.
        /// </summary>
        [DispId(500)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string ValidateAddon([In] int addonId, [In, MarshalAs(UnmanagedType.BStr)] string connectString, [In, MarshalAs(UnmanagedType.BStr)] string identifier);

        /// <summary>
        /// _IEvbetixAppLinkEvents.CreateApplication method returns object value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateApplication([In] int addonId, [In] int activationLevel);

        /// <summary>
        /// _IEvbetixAppLinkEvents.ValidateB1Link method returns void value.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateB1Link();

        /// <summary>
        /// _IEvbetixAppLinkEvents.ServerClosure method returns void value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(503)]
        void ServerClosure();

        /// <summary>
        /// _IEvbetixAppLinkEvents.RebootNeeded method returns void value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(504)]
        void RebootNeeded([In, MarshalAs(UnmanagedType.BStr)] string idpath);

        /// <summary>
        /// _IEvbetixAppLinkEvents.ErrorMessageFromCode method returns string value.
        /// </summary>
        [DispId(505)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        string ErrorMessageFromCode([In] int errorCode);

        /// <summary>
        /// _IEvbetixAppLinkEvents.B1Path method returns string value.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(506)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string B1Path();

        /// <summary>
        /// _IEvbetixAppLinkEvents.B1Info method returns string value.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string B1Info();

        /// <summary>
        /// _IEvbetixAppLinkEvents.EndAddOnInstllation method returns void value.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndAddOnInstllation([In, MarshalAs(UnmanagedType.BStr)] string idpath, [In] int installSuccess);

        /// <summary>
        /// _IEvbetixAppLinkEvents.EndAddOnUnInstall method returns void value.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndAddOnUnInstall([In, MarshalAs(UnmanagedType.BStr)] string idpath, [In] int uninstallSuccess);

        /// <summary>
        /// _IEvbetixAppLinkEvents.AddOnInstallFolder method returns void value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(600)]
        void AddOnInstallFolder([In, MarshalAs(UnmanagedType.BStr)] string idpath, [In, MarshalAs(UnmanagedType.BStr)] string addonFolder);
    }
}
