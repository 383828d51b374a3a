using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// A C# representation of a function type that will handle the B1Path event.
    /// </summary>
    [ComVisible(false)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public delegate string _IEvbetixAppLinkEvents_B1PathEventHandler();
}
