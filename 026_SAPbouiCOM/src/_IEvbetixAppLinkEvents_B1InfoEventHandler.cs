using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// A C# representation of a function type that will handle the B1Info event.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [ComVisible(false)]
    public delegate string _IEvbetixAppLinkEvents_B1InfoEventHandler();
}
