using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// A C# representation of a function type that will handle the ServerClosure event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IEvbetixAppLinkEvents_ServerClosureEventHandler();
}
