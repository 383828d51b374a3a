using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// A C# representation of a function type that will handle the CreateApplication event.
    /// </summary>
    [ComVisible(false)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public delegate object _IEvbetixAppLinkEvents_CreateApplicationEventHandler([In] int addonId, [In] int activationLevel);
}
